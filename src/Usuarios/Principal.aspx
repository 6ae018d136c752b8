<%@ Page Title="Principal" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Principal.aspx.cs" Inherits="JALBETIA.Web.Usuarios.Principal" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Principal</h1>
</asp:Content>
