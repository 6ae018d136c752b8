/*
 * Code-behind for the CatalogoEstadoCivil page; Page_Load has an empty body, so loading does
 * nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoEstadoCivil : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
