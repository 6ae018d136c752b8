<%@ Page Title="Catálogo de usos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoUso.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoUso" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de usos</h1>
</asp:Content>
