<%@ Page Title="Descuentos y recargos" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="DescuentoRecargo.aspx.cs" Inherits="JALBETIA.Web.Catalogos.DescuentoRecargo" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Descuentos y recargos</h1>
</asp:Content>
