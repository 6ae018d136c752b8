<%@ Page Title="Catálogo de promociones de vehículo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoVehiculoPromocion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoVehiculoPromocion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de promociones de vehículo</h1>
</asp:Content>
