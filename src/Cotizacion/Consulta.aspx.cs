/*
 * Page class whose only member, Page_Load, has an empty body, so loading the page runs no code of
 * its own.
 */
using JALBETIA.Comunicacion.WCF_Cotizacion;
using JALBETIA.Comunicacion.WCF_Login;
using Newtonsoft.Json;
using System;
using System.Web.UI;
using static JALBETIA.Comunicacion.Cotizacion.Cotizacion;
using static JALBETIA.Comunicacion.Login;


namespace JALBETIA.Web.Cotizacion
{
    public partial class Consulta : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
