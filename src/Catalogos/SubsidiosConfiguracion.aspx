<%@ Page Title="Configuración de subsidios" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="SubsidiosConfiguracion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.SubsidiosConfiguracion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Configuración de subsidios</h1>
</asp:Content>
