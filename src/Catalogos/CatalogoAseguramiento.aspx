<%@ Page Title="Catálogo de aseguramientos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoAseguramiento.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoAseguramiento" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de aseguramientos</h1>
</asp:Content>
