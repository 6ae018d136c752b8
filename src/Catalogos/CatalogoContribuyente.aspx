<%@ Page Title="Catálogo de contribuyentes" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoContribuyente.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoContribuyente" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de contribuyentes</h1>
</asp:Content>
