/*
 * Code-behind for the CatalogoTipoAgrupacion page; its Page_Load handler is empty and does nothing
 * on load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoTipoAgrupacion : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
