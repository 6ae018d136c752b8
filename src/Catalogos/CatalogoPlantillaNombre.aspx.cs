/*
 * Code-behind for the CatalogoPlantillaNombre page; its Page_Load handler is empty and does no
 * work.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoPlantillaNombre : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
