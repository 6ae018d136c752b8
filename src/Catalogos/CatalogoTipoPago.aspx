<%@ Page Title="Catálogo de tipos de pago" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoPago.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoPago" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de pago</h1>
</asp:Content>
