<%@ Page Title="Descuentos y recargos por zona" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="DescuentoRecargoZona.aspx.cs" Inherits="JALBETIA.Web.Catalogos.DescuentoRecargoZona" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Descuentos y recargos por zona</h1>
</asp:Content>
