namespace JALBETIA.Web.Usuarios
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox txtUsuario;

        protected global::System.Web.UI.WebControls.TextBox txtContrasenia;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMensaje;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pMensaje;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCambioContrasenia;

        protected global::System.Web.UI.WebControls.TextBox txtNuevaContrasenia;

        protected global::System.Web.UI.WebControls.TextBox txtConfirmaContrasenia;

        protected global::System.Web.UI.WebControls.Button btnIngresar;

        protected global::System.Web.UI.WebControls.Button btnCambiarContrasenia;
    }
}
