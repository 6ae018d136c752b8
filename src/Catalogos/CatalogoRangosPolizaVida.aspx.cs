/*
 * Code-behind for the CatalogoRangosPolizaVida page; Page_Load is empty, so loading does nothing
 * here.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoRangosPolizaVida : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
