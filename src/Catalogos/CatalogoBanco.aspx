<%@ Page Title="Catálogo de bancos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoBanco.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoBanco" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de bancos</h1>
</asp:Content>
