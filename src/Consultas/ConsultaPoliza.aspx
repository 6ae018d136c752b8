<%@ Page Title="Consulta de pólizas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="ConsultaPoliza.aspx.cs" Inherits="JALBETIA.Web.Consultas.ConsultaPoliza" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Consulta de pólizas</h1>
</asp:Content>
