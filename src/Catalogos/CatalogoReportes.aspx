<%@ Page Title="Catálogo de reportes" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoReportes.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoReportes" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de reportes</h1>
</asp:Content>
