/*
 * Code-behind for the ConsultaPoliza page; Page_Load is empty, so nothing runs when it loads.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Consultas
{
    public partial class ConsultaPoliza : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
