<%@ Page Title="Páginas del menú" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="MenuPagina.aspx.cs" Inherits="JALBETIA.Web.Catalogos.MenuPagina" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Páginas del menú</h1>
</asp:Content>
