namespace JALBETIA.Web.Catalogos
{
    public partial class TipoRegistro1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
