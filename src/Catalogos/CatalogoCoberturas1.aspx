<%@ Page Title="Catálogo de coberturas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoCoberturas1.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoCoberturas1" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de coberturas</h1>
</asp:Content>
