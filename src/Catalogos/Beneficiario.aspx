<%@ Page Title="Beneficiarios" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="Beneficiario.aspx.cs" Inherits="JALBETIA.Web.Catalogos.Beneficiario" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Beneficiarios</h1>
</asp:Content>
