<%@ Page Title="Condiciones generales" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CondicionesGenerales.aspx.cs" Inherits="JALBETIA.Web.Consultas.CondicionesGenerales" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Condiciones generales</h1>
</asp:Content>
