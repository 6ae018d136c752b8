/*
 * Serves report listings (account-statement cut-off dates and listings, claims, several
 * distributor reports, multi-year and renewal reports) by forwarding requests to the remote
 * WCF_Reportes client. Most methods share one shape: preallocate a response, call
 * Usuarios.ValidaSesion and return "S01" when it is true, stamp the session user's id and/or
 * selected distributor onto the request, then replace the preallocated response with the remote
 * result. Any exception in that path is logged through the class logger and reported as
 * ResponseCode "01". The two obtienePolizaPendiente methods skip the session check, the stamping
 * and the catch.
 */
using log4net;
using System;
using JALBETIA.Comunicacion.WCF_Reportes;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using System.Web;
using JALBETIA.Comun;
using JALBETIA.Web.Servicios.General;
using System.ServiceModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Servicios.Consultas
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public class Reportes : IReportes
    {
        /// <summary>
        /// One logger for the class, shared by all instances. It is written to only from the catch
        /// blocks.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Reportes));

        /// <summary>
        /// Returns account-statement cut-off dates. Only IdUsuario is stamped here, unlike the
        /// listing methods, which also stamp the distributor.
        /// </summary>
        public oResListadoBasico EstadoCuenta_ObtenerFechaCorte(oReqUsuario objRequest)
        {
            // Created before the try so the catch has an object on which to set "01". On success
            // it is replaced by the remote result.
            oResListadoBasico objbR = new oResListadoBasico();
            try
            {
                // The "S01" answer is a separate new object returned from inside the try. It never
                // carries "01" and never reaches the logger.
                if (Usuarios.ValidaSesion())
                    return new oResListadoBasico { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    // The client is obtained before the session read. If the "objUsuario" entry is
                    // missing, the NullReferenceException on the next line is caught below, and
                    // the caller gets "01" instead of an exception.
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.IdUsuario = objUsuario.IdUsuario;
                    // If this call throws, the assignment never happens. objbR stays the empty
                    // preallocated response, which the catch then marks.
                    objbR = client.EstadoCuenta_ObtenerFechaCorte(objRequest);
                }

            }
            catch (Exception ex)
            {
                // The logged text comes from Errores.Metodo(ex). The exception is not rethrown, so
                // callers learn of the failure only through the response code.
                _log.Error(Errores.Metodo(ex));
                // Worked case: a remote fault during the call leaves objbR empty. This line sets
                // ResponseCode to "01", and the method returns normally.
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        

        /// <summary>
        /// The public name is plural, but it forwards to the remote EstadoCuenta_ListarReporte.
        /// Both IdUsuario and IdDistribuidor come from the session.
        /// </summary>
        public oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS EstadoCuenta_ListarReportes(oReqEstadoCuenta objRequest)
        {
            oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS objbR = new oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.IdUsuario = objUsuario.IdUsuario;
                    // A user with no selected distributor throws here after IdUsuario has already
                    // been set. The catch turns that into "01".
                    objRequest.IdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.EstadoCuenta_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        /// <summary>
        /// Claims report, with the same flow and the same two session fields as the
        /// account-statement listing.
        /// </summary>
        public oResListadoGenericoOfoResSiniestrosxQJ7GzhS Siniestros_ListarReportes(oReqSin objRequest)
        {
            oResListadoGenericoOfoResSiniestrosxQJ7GzhS objbR = new oResListadoGenericoOfoResSiniestrosxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResSiniestrosxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.IdUsuario = objUsuario.IdUsuario;
                    objRequest.IdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.Siniestros_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        /// <summary>
        /// This method and the next four, all taking oReqUdis, stamp only dist, the selected
        /// distributor id. No user id is stamped for them.
        /// </summary>
        public oResListadoGenericoOfoResUAntxQJ7GzhS UAnt_ListarReportes(oReqUdis objRequest)
        {
            oResListadoGenericoOfoResUAntxQJ7GzhS objbR = new oResListadoGenericoOfoResUAntxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResUAntxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    // On oReqUdis the distributor property is the lowercase dist, while
                    // oReqMultianuales uses Dist and oReqRenovaciones uses Distribuidor. A new
                    // report must use its own request type's spelling.
                    objRequest.dist = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.UAnt_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        /// <summary>
        /// Same flow as UAnt_ListarReportes, forwarding to UDet_ListarReporte.
        /// </summary>
        public oResListadoGenericoOfoResUDetxQJ7GzhS UDet_ListarReportes(oReqUdis objRequest)
        {
            oResListadoGenericoOfoResUDetxQJ7GzhS objbR = new oResListadoGenericoOfoResUDetxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResUDetxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.dist = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.UDet_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        /// <summary>
        /// Executive summary variant, with the same single dist stamp.
        /// </summary>
        public oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS EjecutivoResumen_ListarReportes(oReqUdis objRequest)
        {
            oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS objbR = new oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.dist = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.EjecutivoResumen_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        /// <summary>
        /// Forwards to UFact_ListarReporte after stamping dist only.
        /// </summary>
        public oResListadoGenericoOfoResUFactxQJ7GzhS UFact_ListarReportes(oReqUdis objRequest)
        {
            oResListadoGenericoOfoResUFactxQJ7GzhS objbR = new oResListadoGenericoOfoResUFactxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResUFactxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.dist = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.UFact_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        /// <summary>
        /// Executive detail variant, with the same flow and single dist stamp as the other oReqUdis
        /// reports.
        /// </summary>
        public oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS EjecutivoDetalles_ListarReporte(oReqUdis objRequest)
        {
            oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS objbR = new oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.dist = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.EjecutivoDetalles_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }

        /// <summary>
        /// Multi-year report: the user id goes into Usuario and the distributor into Dist, the
        /// property names oReqMultianuales uses.
        /// </summary>
        public oResListadoGenericoOfoResMultianualesxQJ7GzhS Multianuales_ListarReporte(oReqMultianuales objRequest)
        {
            oResListadoGenericoOfoResMultianualesxQJ7GzhS objbR = new oResListadoGenericoOfoResMultianualesxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResMultianualesxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.Usuario = objUsuario.IdUsuario;
                    objRequest.Dist = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.Multianuales_ListarReporte(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }
            return objbR;
        }
        

        /// <summary>
        /// Paid renewals. The _Pen and Cont methods below take the same oReqRenovaciones and stamp
        /// the same IdUsuario and Distribuidor. They differ only in the remote operation and the
        /// response type.
        /// </summary>
        public oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS ListarReporteRenovaciones(oReqRenovaciones objRequest)
        {
            oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS objbR = new oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.IdUsuario = objUsuario.IdUsuario;
                    objRequest.Distribuidor = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.ListarReporteRenovaciones(objRequest);

                }
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }

            

            return objbR;
        }

        /// <summary>
        /// Pending-renewals counterpart of ListarReporteRenovaciones, with identical session
        /// stamping.
        /// </summary>
        public oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS ListarReporteRenovaciones_Pen(oReqRenovaciones objRequest)
        {
            oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS objbR = new oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.IdUsuario = objUsuario.IdUsuario;
                    objRequest.Distribuidor = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.ListarReporteRenovaciones_Pen(objRequest);

                }
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }



            return objbR;
        } 
        

        /// <summary>
        /// Unlike the other methods, there is no session check, no session stamping and no
        /// try/catch. The request goes to the remote service exactly as received, and any exception
        /// reaches the caller.
        /// </summary>
        public oResBasico obtienePolizaPendiente(oReqRenovacionesP objRequest)
        {
            JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
            // The more specific response is returned through the oResBasico return type. A caller
            // holding only oResBasico needs a cast to reach its other members.
            oResRenovacionesPendientesP response = client.obtienePolizaPendiente(objRequest);

            return response;
        }

        /// <summary>
        /// Same unguarded pass-through as obtienePolizaPendiente, for the pending policy's coverage
        /// list.
        /// </summary>
        public oResBasico obtienePolizaPendienteCobertura(oReqRenovacionesPC objRequest)
        {
            JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
            oResListadoGenericoOfoResRenovacionesPendientesPCxQJ7GzhS response = client.obtienePolizaPendienteCobertura(objRequest);

            return response;
        }
        /// <summary>
        /// Renewal count for the same filters as the renewal listings. On failure, the preallocated
        /// oResRenovacionesConteo is returned with "01", and its other members keep whatever a
        /// fresh instance holds.
        /// </summary>
        public oResRenovacionesConteo ListarReporteRenovacionesCont(oReqRenovaciones objRequest)
        {
            oResRenovacionesConteo objbR = new oResRenovacionesConteo();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResRenovacionesConteo { ResponseCode = "S01" };
                else
                {

                    JALBETIA.Comunicacion.WCF_Reportes.IReportes client = JALBETIA.Comunicacion.Consultas.Reportes.GetClient();
                    oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                    objRequest.IdUsuario = objUsuario.IdUsuario;
                    objRequest.Distribuidor = objUsuario.DistribuidorSeleccionado.Id;
                    objbR = client.ListarReporteRenovacionesCont(objRequest);

                }
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objbR.ResponseCode = "01";
            }



            return objbR;
        }
    }
}
