<%@ Page Title="Renovaciones" Language="C#" MasterPageFile="~/Master/MasterExtranetLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoRenovaciones.aspx.cs" Inherits="JALBETIA.Web.Extranet.CatalogoRenovaciones" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Renovaciones</h1>
</asp:Content>
