/*
 * Code-behind with an empty Page_Load, so the page runs no server-side logic of its own when it
 * loads.
 */
using System;
using JALBETIA.Comunicacion.Usuarios;
using JALBETIA.Comunicacion.WCF_Login;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace JALBETIA.Web.Usuarios
{
    public partial class CambioPassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
