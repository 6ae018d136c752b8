/*
 * Code-behind for the CatalogoPrimaVidaConfiguracion page; the Page_Load handler is empty and runs
 * nothing here.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoPrimaVidaConfiguracion : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
