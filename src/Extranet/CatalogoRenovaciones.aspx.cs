/*
 * Page class whose Page_Load handler has an empty body. It runs on each load, postbacks included,
 * and adds no behavior beyond the base System.Web.UI.Page.
 */
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using IMantenimiento = JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento;
using Mantenimiento = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento;
using System;
using static JALBETIA.Comunicacion.Cotizacion.Cotizacion;

namespace JALBETIA.Web.Extranet
{
    public partial class CatalogoRenovaciones : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
           

        }
    }
}
