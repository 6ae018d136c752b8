<%@ Page Title="Póliza" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Poliza.aspx.cs" Inherits="JALBETIA.Web.Cotizacion.Poliza" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Póliza</h1>
</asp:Content>
