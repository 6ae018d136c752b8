<%@ Page Title="Catálogo de distribuidores de extranet" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoDistribuidoresExtranet.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoDistribuidoresExtranet" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de distribuidores de extranet</h1>
</asp:Content>
