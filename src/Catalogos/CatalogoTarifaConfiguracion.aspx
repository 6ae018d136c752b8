<%@ Page Title="Configuración de tarifas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTarifaConfiguracion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTarifaConfiguracion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Configuración de tarifas</h1>
</asp:Content>
