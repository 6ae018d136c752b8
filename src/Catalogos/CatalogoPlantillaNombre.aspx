<%@ Page Title="Catálogo de nombres de plantilla" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPlantillaNombre.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPlantillaNombre" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de nombres de plantilla</h1>
</asp:Content>
