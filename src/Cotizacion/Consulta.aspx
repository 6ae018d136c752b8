<%@ Page Title="Consulta de cotizaciones" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Consulta.aspx.cs" Inherits="JALBETIA.Web.Cotizacion.Consulta" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Consulta de cotizaciones</h1>
</asp:Content>
