/*
 * Page class whose only handler, Page_Load, has an empty body and does no work when the page
 * loads.
 */
using System;
using static JALBETIA.Comunicacion.Cotizacion.Cotizacion;

namespace JALBETIA.Web.Cotizacion
{
    public partial class Cancelar : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
