<%@ Page Title="Catálogo de usos de CFDI" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoUsoCFDI.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoUsoCFDI" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de usos de CFDI</h1>
</asp:Content>
