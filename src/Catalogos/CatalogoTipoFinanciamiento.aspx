<%@ Page Title="Catálogo de tipos de financiamiento" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoFinanciamiento.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoFinanciamiento" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de financiamiento</h1>
</asp:Content>
