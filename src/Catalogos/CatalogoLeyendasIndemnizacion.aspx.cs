/*
 * Code-behind for the CatalogoLeyendasIndemnizacion page; its Page_Load handler has an empty body
 * and does nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoLeyendasIndemnizacion : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
