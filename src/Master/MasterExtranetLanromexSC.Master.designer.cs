namespace JALBETIA.Web.Master
{
    public partial class MasterExtranetLanromexSC
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder head;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.HtmlControls.HtmlInputImage imgLoader;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnUrl;
        protected System.Web.UI.HtmlControls.HtmlInputHidden hdnEnProceso;
        protected System.Web.UI.HtmlControls.HtmlGenericControl stnBody;
        protected System.Web.UI.WebControls.ContentPlaceHolder Body;
        protected System.Web.UI.WebControls.ContentPlaceHolder Modales;
        protected System.Web.UI.WebControls.ContentPlaceHolder phScripts;
    }
}
