<%@ Page Title="Catálogo de factores de vigencia" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoFactorVigencia.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoFactorVigencia" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de factores de vigencia</h1>
</asp:Content>
