<%@ Page Title="Catálogo de límites de responsabilidad de vida" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoLimiteResponsabilidadVida.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoLimiteResponsabilidadVida" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de límites de responsabilidad de vida</h1>
</asp:Content>
