<%@ Page Title="Catálogo de programas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPrograma.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPrograma" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de programas</h1>
</asp:Content>
