<%@ Page Title="Validador del cotizador" Language="C#" MasterPageFile="~/Master/MasterLanromex.Master" AutoEventWireup="true" CodeBehind="ValidadorCotizador.aspx.cs" Inherits="JALBETIA.Web.Catalogos.ValidadorCotizador" %>
<asp:Content ID="cntBody" ContentPlaceHolderID="Body" runat="server">
    <h1>Validador del cotizador</h1>
    <asp:Image ID="Image1" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image2" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image3" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image4" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image5" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image6" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image7" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image8" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image9" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
    <asp:Image ID="Image10" runat="server" ImageUrl="~/img/blank.png" AlternateText="" />
</asp:Content>
