<%@ Page Title="Administración de usuarios" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Administrador.aspx.cs" Inherits="JALBETIA.Web.Administracion.Administrador" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Administración de usuarios</h1>
</asp:Content>
