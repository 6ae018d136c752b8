/*
 * Code-behind for the ConsultaPolizaEmitida page; its Page_Load handler has an empty body and does
 * nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Consultas
{
    public partial class ConsultaPolizaEmitida : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
