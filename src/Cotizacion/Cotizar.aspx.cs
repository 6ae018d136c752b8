/*
 * Page class whose load handler drops the objCotizacion entry from session, so every load of this
 * page, postbacks included, starts with that entry absent.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using JALBETIA.ModeloWeb.Request;
using JALBETIA.Diccionario.General.Application;
using JALBETIA.Comunicacion.WCF_Cotizacion;
using JALBETIA.Comunicacion.WCF_Login;
using Newtonsoft.Json;
using IMantenimiento = JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento;
using System.Collections.Generic;
using System.Web.UI;
using static JALBETIA.Comunicacion.Login;
using Mantenimiento = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento;

namespace JALBETIA.Web.Cotizacion
{
    public partial class Cotizar : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The null check skips Remove when no entry exists. After this line, other code that
            // reads objCotizacion in the same session sees null.
            if (HttpContext.Current.Session["objCotizacion"] != null)
                HttpContext.Current.Session.Remove("objCotizacion");
        }
    }

}
