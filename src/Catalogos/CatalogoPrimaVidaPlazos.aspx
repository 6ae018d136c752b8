<%@ Page Title="Catálogo de plazos de primas de vida" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPrimaVidaPlazos.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPrimaVidaPlazos" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de plazos de primas de vida</h1>
</asp:Content>
