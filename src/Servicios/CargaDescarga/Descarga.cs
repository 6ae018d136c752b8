/*
 * Relays the web tier's download-table and load operations to a remote service client after a
 * session check. Each method calls Usuarios.ValidaSesion first and, when that returns true,
 * answers with ResponseCode "S01" without contacting the service. Otherwise it takes a client from
 * JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient and returns that client's response. Only
 * EliminaDatosConfiguracion catches exceptions, logging them and answering "01"; in the other
 * methods service faults reach the caller.
 */
using JALBETIA.Comun;
using JALBETIA.Comunicacion.CargaDescarga;
using JALBETIA.Comunicacion.WCF_Descarga;
using JALBETIA.Web.Servicios.General;
using log4net;
using System;
using System.ServiceModel;
using System.Web;

namespace JALBETIA.Web.Servicios.CargaDescarga
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public class Descarga : IDescarga
    {
        /// <summary>
        /// A single static logger keyed to this type, shared by all instances; only
        /// EliminaDatosConfiguracion writes to it.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Descarga));
        public DescargaoResListadoDescargaTablas ObtieneTablas(DescargaoReqGen objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new DescargaoResListadoDescargaTablas { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Descarga.IDescarga proxy = JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient();
                var resultado = proxy.ObtieneTablas(objRequest);

                return resultado;
            }
        }

        /// <summary>
        /// Takes no request, so the result depends only on the service.
        /// </summary>
        public DescargaoResListadoDescargaTablas ObtieneTablasDescargaVarios()
        {
            if (Usuarios.ValidaSesion())
                return new DescargaoResListadoDescargaTablas { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Descarga.IDescarga proxy = JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient();
                var resultado = proxy.ObtieneTablasDescargaVarios();

                return resultado;
            }
        }

        public DescargaoResDescargasTabla ObtieneTablaPorId(DescargaoReqDescargaTabla objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new DescargaoResDescargasTabla { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Descarga.IDescarga proxy = JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient();
                var resultado = proxy.ObtieneTablaPorId(objRequest);

                return resultado;
            }
        }

        /// <summary>
        /// Returns the load status straight from the service; the parameter carries the same name
        /// as its type.
        /// </summary>
        public oResCarga EstadoCarga(oReqEstatusCarga oReqEstatusCarga)
        {
            if (Usuarios.ValidaSesion())
                return new oResCarga { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Descarga.IDescarga proxy = JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient();
                return proxy.EstadoCarga(oReqEstatusCarga);
            }
        }

        /// <summary>
        /// Asks the service to check the error table for the data described in objRequest and
        /// passes the result through.
        /// </summary>
        public oResBasico VerificaTablaErrores(oReqValidacionDatos objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Descarga.IDescarga proxy = JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient();
                var resultado = proxy.VerificaTablaErrores(objRequest);

                return resultado;
            }
        }

        public oResBasico EliminaDatosConfiguracion(oReqAdminDescarga objRequest)
        {
            // This initial value is replaced on every path (by the S01 response, the service
            // result or the catch branch), so it is never itself returned.
            oResBasico resultado = new oResBasico();
            try
            {
                // The session check sits inside the try, so an exception from ValidaSesion is also
                // logged and turned into "01".
                if (Usuarios.ValidaSesion())
                    resultado = new oResBasico { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    // Overwrites IdUsuario with the session user's id, which relies on
                    // "objUsuario" holding an oResLogin.
                    objRequest.IdUsuario = objUsuario.IdUsuario;
                    JALBETIA.Comunicacion.WCF_Descarga.IDescarga proxy = JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient();
                    resultado = proxy.EliminaDatosConfiguracion(objRequest);
                }
            }
            catch (Exception ex)
            {
                // Errores.Metodo builds the logged text from the exception, and the exception is
                // not rethrown.
                _log.Error(Errores.Metodo(ex));
                // The code lets callers tell a failure here ("01") from a session that was turned
                // away ("S01").
                resultado = new oResBasico { ResponseCode = "01" };
            }
            return resultado;
        }


        /// <summary>
        /// Sends a whole DataTable and the catalog id to the service in a single call; the table is
        /// neither inspected nor altered here.
        /// </summary>
        public oResBasico CargaIndividual(System.Data.DataTable table, int idCatalogo)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Descarga.IDescarga proxy = JALBETIA.Comunicacion.CargaDescarga.Descarga.GetClient();
                return proxy.CargaIndividual(table, idCatalogo);
            }
        }

    }
}
