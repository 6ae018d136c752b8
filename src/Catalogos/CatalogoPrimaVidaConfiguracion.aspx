<%@ Page Title="Configuración de primas de vida" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPrimaVidaConfiguracion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPrimaVidaConfiguracion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Configuración de primas de vida</h1>
</asp:Content>
