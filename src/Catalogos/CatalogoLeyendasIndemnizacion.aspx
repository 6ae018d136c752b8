<%@ Page Title="Catálogo de leyendas de indemnización" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoLeyendasIndemnizacion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoLeyendasIndemnizacion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de leyendas de indemnización</h1>
</asp:Content>
