/*
 * Page class with a single load handler whose body is empty. Requests to this page run no code
 * from this class beyond what System.Web.UI.Page itself does.
 */
using System;
using System.Web.UI;
using static JALBETIA.Comunicacion.Cotizacion.Cotizacion;
using JALBETIA.Comunicacion.WCF_Cotizacion;
using System.Web;
using System.Web.UI.WebControls;
using static JALBETIA.Comunicacion.Login;
using JALBETIA.Diccionario.General.Application;
using Newtonsoft.Json;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using IMantenimiento = JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento;
using JALBETIA.Comunicacion.WCF_Login;
using Mantenimiento = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento;
using JALBETIA.ModeloWeb.Request;

namespace JALBETIA.Web.Cotizacion
{
    public partial class Cliente : System.Web.UI.Page
    {
        /// <summary>
        /// Called on every load, postbacks included, and does no work.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
