/*
 * Code-behind for the SubsidiosConfiguracion page; the Page_Load handler has an empty body and
 * runs nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class SubsidiosConfiguracion : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
