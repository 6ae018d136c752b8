/*
 * Code-behind for the CatalogoTarifaConfiguracion page; Page_Load has an empty body, so nothing
 * runs here.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoTarifaConfiguracion : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
