<%@ Page Title="Catálogo de constantes de vida" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoConstanteVida.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoConstanteVida" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de constantes de vida</h1>
</asp:Content>
