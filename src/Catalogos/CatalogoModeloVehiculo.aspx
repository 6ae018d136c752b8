<%@ Page Title="Catálogo de modelos de vehículo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoModeloVehiculo.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoModeloVehiculo" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de modelos de vehículo</h1>
</asp:Content>
