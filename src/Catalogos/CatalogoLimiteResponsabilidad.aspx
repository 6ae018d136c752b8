<%@ Page Title="Catálogo de límites de responsabilidad" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoLimiteResponsabilidad.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoLimiteResponsabilidad" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de límites de responsabilidad</h1>
</asp:Content>
