<%@ Page Title="Catálogo de derecho de póliza de vida" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoDerechoPolizaVida.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoDerechoPolizaVida" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de derecho de póliza de vida</h1>
</asp:Content>
