<%@ Page Title="Cancelación de cotización" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Cancelar.aspx.cs" Inherits="JALBETIA.Web.Cotizacion.Cancelar" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Cancelación de cotización</h1>
</asp:Content>
