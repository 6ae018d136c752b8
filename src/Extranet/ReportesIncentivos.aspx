<%@ Page Title="Reportes de incentivos" Language="C#" MasterPageFile="~/Master/Master_Extranet.Master" AutoEventWireup="true" CodeBehind="ReportesIncentivos.aspx.cs" Inherits="JALBETIA.Web.Extranet.ReportesIncentivos" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Reportes de incentivos</h1>
</asp:Content>
