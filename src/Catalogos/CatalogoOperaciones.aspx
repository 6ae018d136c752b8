<%@ Page Title="Catálogo de operaciones" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoOperaciones.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoCoberturas" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de operaciones</h1>
</asp:Content>
