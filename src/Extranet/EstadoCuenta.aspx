<%@ Page Title="Estado de cuenta" Language="C#" MasterPageFile="~/Master/MasterExtranetLanromex.Master" AutoEventWireup="true" CodeBehind="EstadoCuenta.aspx.cs" Inherits="JALBETIA.Web.Extranet.EstadoCuenta" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Estado de cuenta</h1>
</asp:Content>
