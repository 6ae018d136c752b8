/*
 * Code-behind for the CatalogoRecargoPoliza page; the Page_Load handler holds only whitespace and
 * runs nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoRecargoPoliza : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {   
        }
    }
}
