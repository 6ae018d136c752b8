<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="JALBETIA.Web.Usuarios.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Inicio de sesión</title>
</head>
<body>
    <form id="form1" runat="server">
        <label for="txtUsuario">Usuario</label>
        <asp:TextBox ID="txtUsuario" runat="server" />
        <label for="txtContrasenia">Contraseña</label>
        <asp:TextBox ID="txtContrasenia" runat="server" TextMode="Password" />
        <div id="divMensaje" runat="server">
            <p id="pMensaje" runat="server"></p>
        </div>
        <div id="divCambioContrasenia" runat="server">
            <label for="txtNuevaContrasenia">Contraseña nueva</label>
            <asp:TextBox ID="txtNuevaContrasenia" runat="server" TextMode="Password" />
            <label for="txtConfirmaContrasenia">Confirme la contraseña</label>
            <asp:TextBox ID="txtConfirmaContrasenia" runat="server" TextMode="Password" />
        </div>
        <asp:Button ID="btnIngresar" runat="server" Text="Ingresar" OnClick="btnIngresar_Click" />
        <asp:Button ID="btnCambiarContrasenia" runat="server" Text="Cambiar contraseña" OnClick="btnCambiarContrasenia_Click" />
    </form>
</body>
</html>
