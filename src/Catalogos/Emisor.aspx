<%@ Page Title="Emisores" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Emisor.aspx.cs" Inherits="JALBETIA.Web.Catalogos.Emisor" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Emisores</h1>
</asp:Content>
