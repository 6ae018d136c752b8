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
        /// <summary>
        /// Class name differs from the file; the markup's Inherits and the designer partial must
        /// both use this name.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
