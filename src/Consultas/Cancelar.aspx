<%@ Page Title="Cancelación de pólizas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Cancelar.aspx.cs" Inherits="JALBETIA.Web.Consultas.Cancelar" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Cancelación de pólizas</h1>
</asp:Content>
