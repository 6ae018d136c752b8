namespace JALBETIA.Web.Master
{
    public partial class MasterLanromex
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.HtmlControls.HtmlInputImage imgLoader;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnUrl;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnIdMenuPagina;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnIdUsuario;

        protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnEnProceso;

        protected global::System.Web.UI.WebControls.Button btnCerrarSesion;

        protected global::System.Web.UI.WebControls.DropDownList selMasterEmpresa;

        protected global::System.Web.UI.WebControls.DropDownList selMasterEmisor;

        protected global::System.Web.UI.WebControls.DropDownList selMasterPrograma;

        protected global::System.Web.UI.WebControls.DropDownList selMasterMarca;

        protected global::System.Web.UI.WebControls.DropDownList selMasterDistribuidor;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ulMenu;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl stnBody;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder Body;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder Modales;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder phScripts;
    }
}
