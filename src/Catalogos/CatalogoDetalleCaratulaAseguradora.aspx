<%@ Page Title="Catálogo de detalle de carátula por aseguradora" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoDetalleCaratulaAseguradora.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoDetalleCaratulaAseguradora" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de detalle de carátula por aseguradora</h1>
</asp:Content>
