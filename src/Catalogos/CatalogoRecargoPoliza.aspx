<%@ Page Title="Catálogo de recargos de póliza" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoRecargoPoliza.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoRecargoPoliza" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de recargos de póliza</h1>
</asp:Content>
