/*
 * Code-behind for the AdministracionPerfiles page; Page_Load has an empty body, so loading does
 * nothing here.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Administracion
{
    public partial class AdministracionPerfiles : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
