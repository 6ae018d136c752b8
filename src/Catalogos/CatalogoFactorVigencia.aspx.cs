/*
 * Code-behind for the CatalogoFactorVigencia page; the Page_Load handler is empty and runs nothing
 * on load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoFactorVigencia : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
