<%@ Page Title="Reportes" Language="C#" MasterPageFile="~/Master/MasterExtranetLanromex.Master" AutoEventWireup="true" CodeBehind="Reportes.aspx.cs" Inherits="JALBETIA.Web.Extranet.Reportes" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Reportes</h1>
</asp:Content>
