/*
 * Code-behind for the CatalogoProductorOperacion page; Page_Load is empty, so loading runs no code
 * here.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoProductorOperacion : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
