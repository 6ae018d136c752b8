/*
 * Code-behind for the CondicionesGenerales page; the Page_Load handler is empty and runs nothing
 * on load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Consultas
{
    public partial class CondicionesGenerales : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
