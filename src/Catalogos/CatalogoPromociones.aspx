<%@ Page Title="Catálogo de promociones" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPromociones.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPromociones" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de promociones</h1>
</asp:Content>
