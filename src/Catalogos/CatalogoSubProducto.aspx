<%@ Page Title="Catálogo de subproductos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoSubProducto.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoSubProducto" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de subproductos</h1>
</asp:Content>
