<%@ Page Title="Consulta de pólizas emitidas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="ConsultaPolizaEmitida.aspx.cs" Inherits="JALBETIA.Web.Consultas.ConsultaPolizaEmitida" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Consulta de pólizas emitidas</h1>
</asp:Content>
