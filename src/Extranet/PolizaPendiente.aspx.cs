/*
 * Page class whose only handler, Page_Load, has an empty body and does no work on load.
 */
using System;
using static JALBETIA.Comunicacion.Cotizacion.Cotizacion;

namespace JALBETIA.Web.Extranet
{
    public partial class PolizaPendiente : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
