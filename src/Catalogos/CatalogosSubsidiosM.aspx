<%@ Page Title="Catálogo de subsidios" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogosSubsidiosM.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogosSubsidiosM" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de subsidios</h1>
</asp:Content>
