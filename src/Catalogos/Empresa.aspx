<%@ Page Title="Empresas" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Empresa.aspx.cs" Inherits="JALBETIA.Web.Catalogos.Empresa" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Empresas</h1>
</asp:Content>
