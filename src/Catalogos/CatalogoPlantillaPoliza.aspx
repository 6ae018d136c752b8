<%@ Page Title="Catálogo de plantillas de póliza" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoPlantillaPoliza.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoPlantillaPoliza" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de plantillas de póliza</h1>
</asp:Content>
