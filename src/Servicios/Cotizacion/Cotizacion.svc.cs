/*
 * Exposes quotation operations as a WCF service that forwards each call to a backend quotation
 * client obtained from `GetClient`. Each operation first calls `Usuarios.ValidaSesion`, and when
 * it returns true it answers "S01" without contacting the backend. Otherwise it copies identifiers
 * from the logged-in user object stored in session under "objUsuario" into the request,
 * overwriting any values the caller sent. It then returns the backend response as is. The ASP.NET
 * session is shared state: `EmitePoliza` writes the "objCotizacion" list and
 * `ObtieneListaCaratulas` reads it, so the cover-sheet listing by session depends on an earlier
 * successful emission.
 */
using JALBETIA.Comun;
using JALBETIA.Comunicacion.WCF_Cotizacion;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.ModeloWeb.Request;
using JALBETIA.ModeloWeb.Request.Usuarios;
using JALBETIA.ModeloWeb.Sesion;
using JALBETIA.Web.Servicios.General;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.Activation;
namespace JALBETIA.Web.Servicios.Cotizacion
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    using Master = JALBETIA.ModeloWeb.Request.Usuarios.Master;
    /// <summary>
    /// `Allowed` lets the service run under ASP.NET compatibility mode without demanding it. Every
    /// method that reads `HttpContext.Current.Session` depends on the host enabling that mode,
    /// because otherwise `HttpContext.Current` is null.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class Cotizacion : ICotizacion
    {
        /// <summary>
        /// Written to only in the catch blocks of the six operations that wrap their work in
        /// try/catch. Exceptions in the other operations are not logged here and propagate to the
        /// WCF caller.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Cotizacion));

        /// <summary>
        /// Stamps only the brand from the session user before forwarding. A missing "objUsuario"
        /// entry makes the cast yield null, and the dereference then throws outside any catch.
        /// </summary>
        public oResBasico ValidarSoloContrato(oReqValidaContrato objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdMarca = login.MarcaSeleccionada.Id;

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResBasico obj = cliente.ValidarSoloContrato(objRequest);
            return obj;
        }
        /// <summary>
        /// Same shape as `ValidarSoloContrato`, taking a full quotation-load request. Only
        /// `IdMarca` is overwritten; the other fields are sent as the caller supplied them.
        /// </summary>
        public oResBasico ValidarContrato(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdMarca = login.MarcaSeleccionada.Id;

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResBasico obj = cliente.ValidarContrato(objRequest);
            return obj;
        }

        /// <summary>
        /// Overwrites company, issuer, program, brand, user and distributor from the session user.
        /// The quotation is therefore computed for the selected context, whatever identifiers the
        /// client posted.
        /// </summary>
        public oResCalculos Cotizar(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResCalculos { ResponseCode = "S01" };

            oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // Each `...Seleccionada`/`...Seleccionado` property is dereferenced. If any of them is
            // null, a `NullReferenceException` escapes to the caller because this method has no
            // catch.
            objRequest.IdEmpresa = login.EmpresaSeleccionada.Id;
            objRequest.IdEmisor = login.EmisorSeleccionado.Id;
            objRequest.IdPrograma = login.ProgramaSeleccionado.Id;
            objRequest.IdMarca = login.MarcaSeleccionada.Id;
            objRequest.IdUsuario = login.IdUsuario;
            objRequest.IdDistribuidor = login.DistribuidorSeleccionado.Id;

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResCalculos obj = cliente.Cotizar(objRequest);
            return obj;
        }

        /// <summary>
        /// Only the user id is injected; the package/detail identifiers come from the caller.
        /// </summary>
        public oResVerDetalle ObtieneDetallePaquete(oReqDetalle objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResVerDetalle { ResponseCode = "S01" };

            oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = login.IdUsuario;

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResVerDetalle obj = cliente.ObtieneDetallePaquete(objRequest);
            return obj;
        }
        /// <summary>
        /// Forwards the request untouched, with no session identifiers added. Unlike most
        /// operations, the request carries whatever user or context the caller set.
        /// </summary>
        public oResBasico ActualizaCoberturasAdicionales(oReqCoberturasAdicional objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResBasico obj = cliente.ActualizaCoberturasAdicionales(objRequest);
            return obj;

        }
        /// <summary>
        /// Mirrors `ActualizaCoberturasAdicionales`: it checks the session, then forwards unchanged
        /// to the backend delete call.
        /// </summary>
        public oResBasico EliminaCoberturasAdicionales(oReqCoberturasAdicional objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResBasico obj = cliente.EliminaCoberturasAdicionales(objRequest);
            return obj;
        }

        /// <summary>
        /// Injects the same six identifiers as `Cotizar`. The backend returns a generic list type
        /// that is returned through the declared `oResBasico` result, so callers see it through
        /// that base type.
        /// </summary>
        public oResBasico CotizarVida(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdEmpresa = login.EmpresaSeleccionada.Id;
            objRequest.IdEmisor = login.EmisorSeleccionado.Id;
            objRequest.IdPrograma = login.ProgramaSeleccionado.Id;
            objRequest.IdMarca = login.MarcaSeleccionada.Id;
            objRequest.IdDistribuidor = login.DistribuidorSeleccionado.Id;
            objRequest.IdUsuario = login.IdUsuario;

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResListadoGenericoOfDatosTablasVidaRMuQBhwg obj = cliente.CotizarVida(objRequest);
            return obj;
        }

        /// <summary>
        /// Builds a fresh `oReqDetalle` instead of forwarding the incoming request. Only the two
        /// quotation-data ids and the session user id reach the backend; every other field of
        /// `objRequest` is dropped.
        /// </summary>
        public oResResultados ObtieneDatosResultados(oReqCotizacionEmision objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResResultados { ResponseCode = "S01" };

            oReqDetalle objReq = new oReqDetalle();
            oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objReq.IdCotizacionDatos = objRequest.IdCotizacionDatos;
            objReq.IdCotizacionDatosVida = objRequest.IdCotizacionDatosVida;
            objReq.IdUsuario = login.IdUsuario;



            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResResultados obj = cliente.ObtieneDatosResultados(objReq);
            return obj;
        }
        /// <summary>
        /// Uses if/else rather than an early return so that every path ends at the single return.
        /// On any exception the response created at the start gets ResponseCode "01" after the
        /// error is logged.
        /// </summary>
        public oResListadoGenericoOfoResNombreCaratulasRMuQBhwg GuardaCotizacion(oReqGuardaCotizacion objRequest)
        {
            var obj = new oResListadoGenericoOfoResNombreCaratulasRMuQBhwg();
            try
            {
                if (Usuarios.ValidaSesion())
                    obj = new oResListadoGenericoOfoResNombreCaratulasRMuQBhwg { ResponseCode = "S01" };
                else
                {
                    oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = login.IdUsuario;

                    JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
                    obj = cliente.GuardaCotizacion(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                obj.ResponseCode = "01";
            }
            return obj;
        }

        /// <summary>
        /// Converts a quotation to an emission through `CotizaAEmision`. On success it also records
        /// the generated quotation in session, where `ObtieneListaCaratulas` later reads it.
        /// </summary>
        public oResBasico EmitePoliza(oReqDetalle objRequest)
        {
            var obj = new oResBasico();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResBasico { ResponseCode = "S01" };

                oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = login.IdUsuario;

                JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
                obj = cliente.CotizaAEmision(objRequest);

                // The session is replaced only when the backend reports "00". On any other code
                // the previous "objCotizacion" list, if there was one, stays in place.
                if (obj.ResponseCode == "00")
                {
                    // A new single-element list replaces the whole session value rather than
                    // appending to it. After each successful emission the session therefore holds
                    // exactly one entry.
                    var lstSesiones = new List<oSesionCotizacion>();
                    lstSesiones.Add(new oSesionCotizacion { IdCotizacion = objRequest.IdCotizacionGenera });
                    HttpContext.Current.Session["objCotizacion"] = lstSesiones;
                }


            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                obj.ResponseCode = "01";
            }
            return obj;
        }

        /// <summary>
        /// The backend call must come first, because the filter below is built from identifiers in
        /// its response, not from the session user.
        /// </summary>
        public oResCotizacion ObtieneParametrosCotizacion(oReqDetalle objRequest)
        {

            var obj = new oResCotizacion();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResCotizacion { ResponseCode = "S01" };


                JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
                obj = cliente.ObtieneParametrosCotizacion(objRequest);

                var objFiltro = new Master
                {
                    IdEmpresa = obj.IdEmpresa,
                    IdEmisor = obj.IdEmisor,
                    IdPrograma = obj.IdPrograma,
                    IdMarca = obj.IdMarca,
                    IdDistribuidor = obj.IdDistribuidor,
                };

                // Its return value is discarded; the call is made only for its effect. A failure
                // inside it is caught below and overrides the backend's ResponseCode with "01".
                new Usuarios().ObtieneListaCatalogosSesion(objFiltro);

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                obj.ResponseCode = "01";
            }
            return obj;

        }

        /// <summary>
        /// Restricts the search to the session user's selected company, issuer, program, brand,
        /// distributor and user id. The client is obtained before the session is read, but no call
        /// is made until every field is set.
        /// </summary>
        public oResListadoGenericoOfoResDatosCotizacionesRMuQBhwg ListarCotizaciones(oReqBuscaCotizacion objRequest)
        {
            var obj = new oResListadoGenericoOfoResDatosCotizacionesRMuQBhwg();

            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResDatosCotizacionesRMuQBhwg { ResponseCode = "S01" };

                JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
                oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = login.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = login.EmisorSeleccionado.Id;
                objRequest.IdPrograma = login.ProgramaSeleccionado.Id;
                objRequest.IdMarca = login.MarcaSeleccionada.Id;
                objRequest.IdDistribuidor = login.DistribuidorSeleccionado.Id;
                objRequest.IdUsuario = login.IdUsuario;
                obj = cliente.ListarCotizaciones(objRequest);

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                obj.ResponseCode = "01";
            }
            return obj;
        }

        /// <summary>
        /// Chooses between two sources of policies. A non-zero `IdPoliza` in the request produces a
        /// single-entry list. Zero falls back to the entries stored in session by `EmitePoliza`.
        /// </summary>
        public oResListadoGenericoOfoResNombreCaratulasRMuQBhwg ObtieneListaCaratulas(oReqPoliza objRequest)
        {
            var obj = new oResListadoGenericoOfoResNombreCaratulasRMuQBhwg();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoGenericoOfoResNombreCaratulasRMuQBhwg { ResponseCode = "S01" };

                // Read unconditionally, but used only in the `IdPoliza == 0` branch. When that
                // branch runs and no list is stored, `Select` on null throws
                // `ArgumentNullException`, which the catch turns into "01".
                var lst = (List<oSesionCotizacion>)HttpContext.Current.Session["objCotizacion"];

                var objList = new oReqListaPolizas();
                if (objRequest.IdPoliza != 0)
                {
                    // The five flags are copied from the request, and the template name is forced
                    // to null.
                    objList.ListaPolizas = new oReqPoliza[1];
                    objList.ListaPolizas[0] = new oReqPoliza { IdPoliza = objRequest.IdPoliza, IdPlantillaNombre = null, EsVida = objRequest.EsVida, EsDanios = objRequest.EsDanios, EsExtranjero = objRequest.EsExtranjero, EsExtranet = objRequest.EsExtranet, EsActual = objRequest.EsActual };
                }
                else
                    objList.ListaPolizas = lst.Select(x => new oReqPoliza { IdPoliza = x.IdPoliza, IdPlantillaNombre = null, EsVida = !x.EsDanios, EsDanios = x.EsDanios, EsExtranjero= x.EsDanios }).ToArray();


                JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
                obj = cliente.ObtieneListaCaratulas(objList);
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                obj.ResponseCode = "01";
            }
            return obj;
        }
        /// <summary>
        /// Forwards the policy request unchanged. Like the other try-wrapped operations, it reports
        /// failures only through ResponseCode "01".
        /// </summary>
        public oResCaratula GeneraCaratula(oReqPoliza objRequest)
        {
            var obj = new oResCaratula();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResCaratula { ResponseCode = "S01" };

                JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
                obj = cliente.GeneraCaratula(objRequest);
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                obj.ResponseCode = "01";
            }
            return obj;
        }
        /// <summary>
        /// Unlike `ObtieneDetallePaquete`, no user id is injected; the request is forwarded exactly
        /// as received.
        /// </summary>
        public oResVerDetalle ObtieneDetallePaqueteVida(oReqDetalle objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResVerDetalle { ResponseCode = "S01" };

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResVerDetalle obj = cliente.ObtieneDetallePaqueteVida(objRequest);
            return obj;
        }
        /// <summary>
        /// Forwards the save-style request to the export call without setting `IdUsuario`, unlike
        /// `GuardaCotizacion` and `EliminaCotizacion`.
        /// </summary>
        public oResCaratula ExportaCotizacion(oReqGuardaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResCaratula { ResponseCode = "S01" };


            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResCaratula obj = cliente.ExportaCotizacion(objRequest);
            return obj;
        }
        /// <summary>
        /// The public name differs from the backend operation it calls,
        /// `ObtieneDatosDomiciliacion`.
        /// </summary>
        public oResPolizaDomiciliacion Domiciliacion(oReqPoliza objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResPolizaDomiciliacion { ResponseCode = "S01" };


            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResPolizaDomiciliacion obj = cliente.ObtieneDatosDomiciliacion(objRequest);
            return obj;
        }
        /// <summary>
        /// Forwards unchanged, with no session data added and no exception handling.
        /// </summary>
        public oResBasico ActualizaDomiciliacion(oReqPoliza objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };


            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResBasico obj = cliente.ActualizaDomiciliacion(objRequest);
            return obj;
        }
        /// <summary>
        /// Overwrites `IdUsuario` with the session user before the delete is forwarded.
        /// </summary>
        public oResBasico EliminaCotizacion(oReqGuardaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin login = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = login.IdUsuario;

            JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion cliente = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResBasico obj = cliente.EliminaCotizacion(objRequest);
            return obj;
        }



    }
}
