/*
 * Exposes maintenance operations for general conditions, companies, subsidy relations, reports,
 * products and product operations by passing each request to the client returned by
 * Comunicacion.Mantenimiento.Mantenimiento.GetClient(). Every method first calls
 * Usuarios.ValidaSesion(). A true result returns an empty response of that method's own type with
 * ResponseCode "S01", and the client is never reached. Many methods then read the oResLogin stored
 * under the session key "objUsuario" and copy its IdUsuario into the request, so that session
 * entry must be set before they run. Methods wrapped in try/catch log through _log with
 * Comun.Errores.Metodo and return ResponseCode "01". The Reportes, Productos and ProductoOperacion
 * methods have no handler, so their exceptions reach the caller.
 */
using JALBETIA.Web.Servicios.General;
using log4net;
using System;
using System.ServiceModel.Web;
using System.Web;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// Forwards objRequest to the service as received. Unlike most methods in this class, it
        /// does not copy IdUsuario from the session, so the service sees whatever user id the
        /// caller set, if any.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico InsertaActualizaLimRespPaquete(Comunicacion.WCF_Mantenimiento.oReqLimRespPaquete objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                // This gate comes before everything else in every method. When ValidaSesion
                // returns true, nothing below runs: no client is requested, no session data is
                // read and no service call is made. The caller only gets ResponseCode "S01".
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };

                // A client is requested on each call instead of being kept in a field. Any
                // exception from creating it is handled by the same catch as the service call.
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.InsertaActualizaLimRespPaquete(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                // On the error path this catch builds an oResListadoBasico, not the declared
                // oResBasico. The assignment compiles only because that type can be assigned to
                // oResBasico, so callers get that instance with ResponseCode "01".
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
                return objResponse;
            }
        }

        #region "Form 15"

        /// <summary>
        /// Read operation in the Form 15 region. Like InsertaActualizaLimRespPaquete, it does not
        /// add the session user to objRequest before forwarding.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoCatalogoCheck ListarTipoContribuyentePorEmisorPrograma(Comunicacion.WCF_Mantenimiento.oReqTipoContribuyentePorEmisorPrograma objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoCatalogoCheck objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoCatalogoCheck();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResListadoCatalogoCheck { ResponseCode = "S01" };
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ListarTipoContribuyentePorEmisorPrograma(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                // If the service call threw, objResponse still holds the empty instance built at
                // the top of the method. The caller therefore gets default fields with only
                // ResponseCode set to "01". Every later catch that reuses objResponse behaves the
                // same way.
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Update operation for Form 15. It follows the full pattern used by most methods below:
        /// gate, copy the session user id, forward, and catch to "01".
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaAseguramientoTipoContribuyente(Comunicacion.WCF_Mantenimiento.oReqAseguramientoTipoContribuyentePet objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                // The cast expects Session["objUsuario"] to hold an oResLogin. If the entry is
                // missing, pUsuario is null and reading IdUsuario throws NullReferenceException.
                // If the entry has another type, the cast throws InvalidCastException. Either way
                // the catch turns it into "01".
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Replaces any IdUsuario the caller supplied with the id of the user stored in the
                // session.
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ActualizaAseguramientoTipoContribuyente(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        #endregion "Form 15"

        #region "CondicionesGenerales"

        /// <summary>
        /// Lists general conditions. Before forwarding it copies the session user into the request,
        /// and the rest of this region repeats the same gate, copy, forward, catch sequence.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6 ListarCondicionesGenerales(Comunicacion.WCF_Mantenimiento.oReqCondicionesGenerales objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6 objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6 { ResponseCode = "S01" };
                // Same session lookup as in ActualizaAseguramientoTipoContribuyente. A missing or
                // mistyped entry ends in the catch with "01".
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ListarCondicionesGenerales(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Fetches one general-conditions record. It uses the same oReqCondicionesGenerales request
        /// type as the list, update, delete and permission calls in this region.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResCondicionesGenerales ObtieneCondicionesGeneralesPorId(Comunicacion.WCF_Mantenimiento.oReqCondicionesGenerales objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResCondicionesGenerales objResponse = new Comunicacion.WCF_Mantenimiento.oResCondicionesGenerales();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResCondicionesGenerales { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ObtieneCondicionesGeneralesPorId(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Update call for the general-conditions catalog. The outcome is whatever oResBasico the
        /// service returns, passed back without inspection.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaCatalogoCondicionesGenerales(Comunicacion.WCF_Mantenimiento.oReqCondicionesGenerales objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ActualizaCatalogoCondicionesGenerales(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Delete call for the general-conditions catalog. IdUsuario is overwritten from the
        /// session before forwarding, as in the update.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaCatalogoCondicionesGenerales(Comunicacion.WCF_Mantenimiento.oReqCondicionesGenerales objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.EliminaCatalogoCondicionesGenerales(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Returns the service's oResBasico unchanged. Whether editing is allowed is decided by the
        /// service through that response; this method only gates, stamps the user id and forwards.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico PermisoEditaCondiciones(Comunicacion.WCF_Mantenimiento.oReqCondicionesGenerales objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.PermisoEditaCondiciones(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        #endregion "CondicionesGenerales"

        #region "EmpresaAccion"

        /// <summary>
        /// Lists companies using the shared oReqListarGenerico request. The same request type feeds
        /// ListarSubsidiosRelacionTabla, ListaProducto and ListaProductorOperacion.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResEmpresaTablayOv15nO6 ListarEmpresaTabla(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResEmpresaTablayOv15nO6 objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResEmpresaTablayOv15nO6();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResEmpresaTablayOv15nO6 { ResponseCode = "S01" };
                // The session user id is written into the generic list request, so the service
                // receives it on every listing call made through this method.
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ListarEmpresaTabla(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Retrieves one company. Its response type is oResEmpresa, not oResBasico, so on an
        /// exception the caller gets an empty oResEmpresa with ResponseCode "01".
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResEmpresa ObtenerEmpresaPorId(Comunicacion.WCF_Mantenimiento.oReqEmpresa objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResEmpresa objResponse = new Comunicacion.WCF_Mantenimiento.oResEmpresa();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResEmpresa { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ObtenerEmpresaPorId(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Update call for the company catalog. The user id is copied from the session, not taken
        /// from the client.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaEmpresaCatalogo(Comunicacion.WCF_Mantenimiento.oReqEmpresa objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ActualizaEmpresaCatalogo(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Delete call for the company catalog. It follows the same sequence as
        /// ActualizaEmpresaCatalogo but calls the client's EliminaEmpresaCatalogo.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaEmpresaCatalogo(Comunicacion.WCF_Mantenimiento.oReqEmpresa objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.EliminaEmpresaCatalogo(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        #endregion "EmpresaAccion"

        #region "SubsidioRelacion"

        /// <summary>
        /// Lists subsidy relations through the generic list request, stamped with the session user
        /// id first.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6 ListarSubsidiosRelacionTabla(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6 objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6 { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ListarSubsidiosRelacionTabla(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Fetches one subsidy relation. It returns the service's oResSubsidiosRelacion, or an
        /// empty one with "01" if anything in the try block throws.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResSubsidiosRelacion ObtenerSubsidiosRelacionPorId(Comunicacion.WCF_Mantenimiento.oReqSubsidioRelacion objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResSubsidiosRelacion objResponse = new Comunicacion.WCF_Mantenimiento.oResSubsidiosRelacion();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResSubsidiosRelacion { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ObtenerSubsidiosRelacionPorId(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Update call for the subsidy-relation catalog, using the same request type as the fetch
        /// and delete calls.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaSubsidiosRelacionCatalogo(Comunicacion.WCF_Mantenimiento.oReqSubsidioRelacion objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.ActualizaSubsidiosRelacionCatalogo(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        /// <summary>
        /// Delete call for the subsidy-relation catalog. The user id comes from the session, as in
        /// the rest of this region.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaSubsidiosRelacionCatalogo(Comunicacion.WCF_Mantenimiento.oReqSubsidioRelacion objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResBasico();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };
                Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = pUsuario.IdUsuario;
                var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                objResponse = objServicio.EliminaSubsidiosRelacionCatalogo(objRequest);
                return objResponse;
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
                return objResponse;
            }
        }

        #endregion "SubsidioRelacion"

        #region "Reportes"

        /// <summary>
        /// This method and all methods after it have no try/catch. Faults from the service, the
        /// session lookup or client creation reach the caller as exceptions, not as a "01"
        /// response. This one still copies IdUsuario from the session.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarReportes(Comunicacion.WCF_Mantenimiento.oReqUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
            // Same cast as above, but with no handler around it. A null or mistyped "objUsuario"
            // entry throws straight out of ListarReportes.
            Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = pUsuario.IdUsuario;
            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstReportes = objServicio.ListarReportes(objRequest);
            return lstReportes;
        }

        /// <summary>
        /// Returns visit data. It passes objRequest through without adding the session user, and
        /// there is no handler around the service call.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListaVisitas VisitasReportes(Comunicacion.WCF_Mantenimiento.ObjRequestContador objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListaVisitas { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // The client's VisitasReportes is the operation behind all four visit methods below.
            // Any difference between their results comes only from the ObjRequestContador each
            // caller fills in.
            var lstVisitas = objServicio.VisitasReportes(objRequest);
            return lstVisitas;
        }
        /// <summary>
        /// Calls the client's VisitasReportes, not an operation of its own. For the same request it
        /// returns exactly what VisitasReportes returns.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListaVisitas VisitasRenovaciones(Comunicacion.WCF_Mantenimiento.ObjRequestContador objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListaVisitas { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstVisitas = objServicio.VisitasReportes(objRequest);
            return lstVisitas;
        }
        /// <summary>
        /// Also calls the client's VisitasReportes. Only the contents of objRequest make its result
        /// different from the other visit methods.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListaVisitas VisitasCuenta(Comunicacion.WCF_Mantenimiento.ObjRequestContador objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListaVisitas { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstVisitas = objServicio.VisitasReportes(objRequest);
            return lstVisitas;
        }
        /// <summary>
        /// Also calls the client's VisitasReportes, with the same gate and no user-id stamping or
        /// exception handling.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListaVisitas VisitasMultianual(Comunicacion.WCF_Mantenimiento.ObjRequestContador objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListaVisitas { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstVisitas = objServicio.VisitasReportes(objRequest);
            return lstVisitas;
        }
        /// <summary>
        /// Takes no parameters, so no user id is sent. The ValidaSesion gate still applies before
        /// the client is requested.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarSubReportes()
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstReportes = objServicio.ListarSubReportes();
            return lstReportes;
        }

        #endregion

        #region "Productos"
        /// <summary>
        /// Parameterless product listing that returns the basic list type. ListaProducto below
        /// takes a generic request and returns a typed product list instead.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarProducto()
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstProductos = objServicio.ListarProducto();

            return lstProductos;
        }
        /// <summary>
        /// Takes oReqListarGenerico and returns the typed product listing. Unlike
        /// ListarEmpresaTabla, it does not stamp the session user id before forwarding.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResProductoyOv15nO6 ListaProducto(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResProductoyOv15nO6 { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstProductos = objServicio.ListaProducto(objRequest);

            return lstProductos;
        }

        /// <summary>
        /// Fetches one product from the catalog request. No user id is added, and exceptions reach
        /// the caller.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResCatalogoProducto ObtieneProducto(Comunicacion.WCF_Mantenimiento.oReqCatalogoProducto objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoProducto { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstProductoID = objServicio.ObtieneProducto(objRequest);

            return lstProductoID;
        }

        /// <summary>
        /// The only method in the Productos region that copies the session user id into the
        /// request. A missing or mistyped "objUsuario" entry throws to the caller here, because
        /// there is no catch.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaProducto(Comunicacion.WCF_Mantenimiento.oReqCatalogoProducto objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };

            Comunicacion.WCF_Login.oResLogin pUsuario = (Comunicacion.WCF_Login.oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = pUsuario.IdUsuario;

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstProductos = objServicio.ActualizaProducto(objRequest);

            return lstProductos;
        }

        /// <summary>
        /// Forwards the delete request without copying IdUsuario from the session, unlike
        /// ActualizaProducto. The service receives whatever user id the caller placed in
        /// objRequest.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaProducto(Comunicacion.WCF_Mantenimiento.oReqCatalogoProducto objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstProductoID = objServicio.EliminaProducto(objRequest);

            return lstProductoID;
        }

        #endregion

        #region "ProductoOperacion"
        /// <summary>
        /// Parameterless listing for product operations, returned as the basic list type. The gate
        /// still runs first.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarProductorOperacion()
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstProductos = objServicio.ListarProductorOperacion();

            return lstProductos;
        }

        /// <summary>
        /// Generic-request listing of product operations that returns the typed list. It does not
        /// stamp a user id and has no handler, matching ListaProducto.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResProductorOperacionyOv15nO6 ListaProductorOperacion(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResProductorOperacionyOv15nO6 { ResponseCode = "S01" };

            var objServicio = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var lstProductos = objServicio.ListaProductorOperacion(objRequest);

            return lstProductos;
        }

        #endregion
    }
}
