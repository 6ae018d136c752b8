<%@ Page Title="Póliza pendiente" Language="C#" MasterPageFile="~/Master/MasterExtranetLanromexSC.Master" AutoEventWireup="true" CodeBehind="PolizaPendiente.aspx.cs" Inherits="JALBETIA.Web.Extranet.PolizaPendiente" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Póliza pendiente</h1>
</asp:Content>
