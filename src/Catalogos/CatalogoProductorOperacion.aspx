<%@ Page Title="Catálogo de productores por operación" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoProductorOperacion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoProductorOperacion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de productores por operación</h1>
</asp:Content>
