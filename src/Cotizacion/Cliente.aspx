<%@ Page Title="Datos del cliente" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Cliente.aspx.cs" Inherits="JALBETIA.Web.Cotizacion.Cliente" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Datos del cliente</h1>
</asp:Content>
