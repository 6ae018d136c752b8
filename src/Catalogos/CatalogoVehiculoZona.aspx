<%@ Page Title="Catálogo de zonas de vehículo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoVehiculoZona.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoVehiculoZona" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de zonas de vehículo</h1>
</asp:Content>
