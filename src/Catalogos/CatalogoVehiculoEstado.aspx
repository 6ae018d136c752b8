<%@ Page Title="Catálogo de vehículos por estado" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoVehiculoEstado.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoVehiculoEstado" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de vehículos por estado</h1>
</asp:Content>
