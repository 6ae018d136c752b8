<%@ Page Title="Catálogo de límites de responsabilidad por paquete" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoLimRespPaquete.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoLimRespPaquete" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de límites de responsabilidad por paquete</h1>
</asp:Content>
