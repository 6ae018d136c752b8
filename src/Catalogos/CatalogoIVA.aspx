<%@ Page Title="Catálogo de IVA" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoIVA.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoIVA" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de IVA</h1>
</asp:Content>
