<%@ Page Title="Catálogo de marcas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoMarca.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoMarca" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de marcas</h1>
</asp:Content>
