/*
 * Code-behind for the CatalogoDetalleCaratulaAseguradora page; the Page_Load handler has an empty
 * body and does no work.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoDetalleCaratulaAseguradora : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
