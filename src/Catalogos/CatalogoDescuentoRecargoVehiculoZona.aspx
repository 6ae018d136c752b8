<%@ Page Title="Catálogo de descuentos y recargos por vehículo y zona" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoDescuentoRecargoVehiculoZona.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoDescuentoRecargoVehiculoZona" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de descuentos y recargos por vehículo y zona</h1>
</asp:Content>
