<%@ Page Title="Catálogo de rangos de póliza" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogosRangosPol.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogosRangosPol" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de rangos de póliza</h1>
</asp:Content>
