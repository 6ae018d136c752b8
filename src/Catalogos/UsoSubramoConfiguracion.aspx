<%@ Page Title="Configuración de usos por subramo" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="UsoSubramoConfiguracion.aspx.cs" Inherits="JALBETIA.Web.Catalogos.UsoSubramoConfiguracion" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Configuración de usos por subramo</h1>
</asp:Content>
