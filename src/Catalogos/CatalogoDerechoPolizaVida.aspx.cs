/*
 * Code-behind for the CatalogoDerechoPolizaVida page; its Page_Load handler is empty and does
 * nothing here.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoDerechoPolizaVida : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
