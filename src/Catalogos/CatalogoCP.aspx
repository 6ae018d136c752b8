<%@ Page Title="Catálogo de códigos postales" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoCP.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoCP" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de códigos postales</h1>
</asp:Content>
