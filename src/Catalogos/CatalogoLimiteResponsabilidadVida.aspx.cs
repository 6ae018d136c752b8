/*
 * Code-behind for the CatalogoLimiteResponsabilidadVida page; Page_Load has an empty body, so
 * nothing runs when it loads.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoLimiteResponsabilidadVida : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
