<%@ Page Title="Catálogos generales" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="General.aspx.cs" Inherits="JALBETIA.Web.Catalogos.General" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogos generales</h1>
</asp:Content>
