using JALBETIA.Comun;
using JALBETIA.Comunicacion.WCF_Reportes;
using System.Web;
using IReportes = JALBETIA.Comunicacion.WCF_Reportes.IReportes;
using Reportes = JALBETIA.Comunicacion.Consultas.Reportes;

namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlDescargaReportes
    /// </summary>
    public class HdlDescargaReportes : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            // text/plain makes the browser show the line as text rather than parse it as HTML.
            context.Response.ContentType = "text/plain";
            context.Response.Write("Hola a todos");
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
