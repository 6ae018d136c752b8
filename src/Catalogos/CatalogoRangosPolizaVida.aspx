<%@ Page Title="Catálogo de rangos de póliza de vida" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoRangosPolizaVida.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoRangosPolizaVida" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de rangos de póliza de vida</h1>
</asp:Content>
