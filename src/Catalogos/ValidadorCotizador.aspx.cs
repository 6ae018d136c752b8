/*
 * Page_Load is empty; the class's designer part declares ten Image controls, Image1 through
 * Image10.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class ValidadorCotizador : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
