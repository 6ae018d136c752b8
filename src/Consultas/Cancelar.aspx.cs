/*
 * Code-behind for the Cancelar page; Page_Load has an empty body, so nothing runs here when the
 * page loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace JALBETIA.Web.Consultas
{
    public partial class Cancelar : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
             }
    }
}
