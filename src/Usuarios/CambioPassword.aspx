<%@ Page Title="Cambio de contraseña" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CambioPassword.aspx.cs" Inherits="JALBETIA.Web.Usuarios.CambioPassword" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Cambio de contraseña</h1>
</asp:Content>
