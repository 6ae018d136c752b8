<%@ Page Title="Catálogo de monedas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoMoneda.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoMoneda" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de monedas</h1>
</asp:Content>
