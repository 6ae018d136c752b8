<%@ Page Title="Catálogo de distribuidores" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoDistribuidor.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoDistribuidor" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de distribuidores</h1>
</asp:Content>
