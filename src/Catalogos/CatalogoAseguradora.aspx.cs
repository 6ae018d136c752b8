/*
 * Code-behind for the CatalogoAseguradora page; Page_Load is empty, so nothing runs when it loads.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoAseguradora : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
