<%@ Page Title="Catálogo de productos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoProducto.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoProducto" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de productos</h1>
</asp:Content>
