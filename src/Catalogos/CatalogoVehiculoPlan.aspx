<%@ Page Title="Catálogo de planes de vehículo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoVehiculoPlan.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoVehiculoPlan" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de planes de vehículo</h1>
</asp:Content>
