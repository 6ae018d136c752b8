<%@ Page Title="Catálogo de estados civiles" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoEstadoCivil.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoEstadoCivil" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de estados civiles</h1>
</asp:Content>
