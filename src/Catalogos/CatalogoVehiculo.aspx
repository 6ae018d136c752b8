<%@ Page Title="Catálogo de vehículos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoVehiculo.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoVehiculo" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de vehículos</h1>
</asp:Content>
