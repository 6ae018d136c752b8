<%@ Page Title="Catálogo de derecho de póliza" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoDerechoPoliza.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoDerechoPoliza" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de derecho de póliza</h1>
</asp:Content>
