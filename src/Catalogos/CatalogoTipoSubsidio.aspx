<%@ Page Title="Catálogo de tipos de subsidio" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoSubsidio.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoSubsidio" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de subsidio</h1>
</asp:Content>
