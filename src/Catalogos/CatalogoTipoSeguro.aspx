<%@ Page Title="Catálogo de tipos de seguro" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoSeguro.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoSeguro" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de seguro</h1>
</asp:Content>
