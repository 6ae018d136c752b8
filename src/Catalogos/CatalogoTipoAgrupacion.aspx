<%@ Page Title="Catálogo de tipos de agrupación" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoAgrupacion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoAgrupacion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de agrupación</h1>
</asp:Content>
