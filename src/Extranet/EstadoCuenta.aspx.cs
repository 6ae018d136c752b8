/*
 * Page class whose Page_Load handler is empty and does no work.
 */
using System;

namespace JALBETIA.Web.Extranet
{
    public partial class EstadoCuenta : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
