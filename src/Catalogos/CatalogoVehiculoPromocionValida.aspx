<%@ Page Title="Validación de promociones de vehículo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoVehiculoPromocionValida.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoVehiculoPromocionValida" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Validación de promociones de vehículo</h1>
</asp:Content>
