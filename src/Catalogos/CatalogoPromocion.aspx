<%@ Page Title="Catálogo de promoción" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPromocion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPromocion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de promoción</h1>
</asp:Content>
