<%@ Page Title="Catálogo de zonas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoZona.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoZona" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de zonas</h1>
</asp:Content>
