/*
 * Code-behind for the CatalogoRegimenFisalSat page; Page_Load is empty, so no code runs on load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoRegimenFisalSat : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
