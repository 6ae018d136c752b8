<%@ Page Title="Catálogo de coberturas de vida" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoCoberturasVida.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoCoberturasVida" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de coberturas de vida</h1>
</asp:Content>
