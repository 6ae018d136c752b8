<%@ Page Title="Catálogo de tipos de registro" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoRegistro.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoRegistro" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de registro</h1>
</asp:Content>
