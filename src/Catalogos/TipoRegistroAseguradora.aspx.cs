/*
 * Declares the page class TipoRegistro1, whose Page_Load is empty; the class's designer part
 * declares only the form1 field.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace JALBETIA.Web.Catalogos
{
    public partial class TipoRegistro1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
