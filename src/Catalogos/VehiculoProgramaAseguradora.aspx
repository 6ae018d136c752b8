<%@ Page Title="Vehículos por programa y aseguradora" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="VehiculoProgramaAseguradora.aspx.cs" Inherits="JALBETIA.Web.Catalogos.VehiculoProgramaAseguradora" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Vehículos por programa y aseguradora</h1>
</asp:Content>
