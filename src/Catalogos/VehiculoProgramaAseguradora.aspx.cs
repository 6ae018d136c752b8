/*
 * Code-behind for the VehiculoProgramaAseguradora page; its Page_Load handler is empty and does no
 * work.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class VehiculoProgramaAseguradora : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
