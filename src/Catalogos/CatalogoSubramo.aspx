<%@ Page Title="Catálogo de subramos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoSubramo.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoSubramo" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de subramos</h1>
</asp:Content>
