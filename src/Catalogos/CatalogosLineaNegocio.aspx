<%@ Page Title="Catálogo de líneas de negocio" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogosLineaNegocio.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogosLineaNegocio" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de líneas de negocio</h1>
</asp:Content>
