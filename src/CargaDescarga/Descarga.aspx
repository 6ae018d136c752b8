<%@ Page Title="Carga y descarga" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Descarga.aspx.cs" Inherits="JALBETIA.Web.CargaDescarga.Descarga" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Carga y descarga</h1>
</asp:Content>
