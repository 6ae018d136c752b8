<%@ Page Title="Catálogo de tipos de archivo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoArchivo.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoArchivo" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de archivo</h1>
</asp:Content>
