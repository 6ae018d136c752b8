<%@ Page Title="Catálogo de regímenes fiscales del SAT" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="CatalogoRegimenFisalSat.aspx.cs" Inherits="JALBETIA.Web.Catalogos.CatalogoRegimenFisalSat" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Catálogo de regímenes fiscales del SAT</h1>
</asp:Content>
