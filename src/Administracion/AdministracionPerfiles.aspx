<%@ Page Title="Administración de perfiles" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="AdministracionPerfiles.aspx.cs" Inherits="JALBETIA.Web.Administracion.AdministracionPerfiles" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Administración de perfiles</h1>
</asp:Content>
