namespace JALBETIA.Web.Cotizacion
{
    public partial class Cotizar
    {
        protected global::System.Web.UI.WebControls.Image Image1;

        protected global::System.Web.UI.WebControls.Image Image2;

        protected global::System.Web.UI.WebControls.Image Image3;

        protected global::System.Web.UI.WebControls.Image Image4;

        protected global::System.Web.UI.WebControls.Image Image5;

        protected global::System.Web.UI.WebControls.Image Image6;

        protected global::System.Web.UI.WebControls.Image Image7;

        protected global::System.Web.UI.WebControls.Image Image8;

        protected global::System.Web.UI.WebControls.Image Image9;

        protected global::System.Web.UI.WebControls.Image Image10;
    }
}
