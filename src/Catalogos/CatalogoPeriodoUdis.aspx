<%@ Page Title="Catálogo de periodos de UDIS" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPeriodoUdis.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPeriodoUdis" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de periodos de UDIS</h1>
</asp:Content>
