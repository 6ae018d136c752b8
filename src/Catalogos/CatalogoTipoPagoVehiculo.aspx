<%@ Page Title="Catálogo de tipos de pago de vehículo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoTipoPagoVehiculo.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoTipoPagoVehiculo" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de tipos de pago de vehículo</h1>
</asp:Content>
