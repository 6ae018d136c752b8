/*
 * Code-behind for the CatalogoVehiculoEstado page; Page_Load has an empty body, so nothing runs on
 * load.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Catalogos
{
    public partial class CatalogoVehiculoEstado : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
