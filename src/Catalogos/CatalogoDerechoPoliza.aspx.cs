/*
 * Code-behind for the CatalogoDerechoPoliza page; Page_Load has an empty body, so nothing runs on
 * load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoDerechoPoliza : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
