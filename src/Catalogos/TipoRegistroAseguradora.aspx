<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TipoRegistroAseguradora.aspx.cs" Inherits="JALBETIA.Web.Catalogos.TipoRegistro1" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Tipo de registro por aseguradora</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Tipo de registro por aseguradora</h1>
    </form>
</body>
</html>
