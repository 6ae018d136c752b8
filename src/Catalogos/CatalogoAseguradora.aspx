<%@ Page Title="Catálogo de aseguradoras" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoAseguradora.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoAseguradora" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de aseguradoras</h1>
</asp:Content>
