/*
 * Exposes the quotation catalog operations as a WCF service in which each method forwards the
 * caller's request to a catalog service client and returns that client's response. Every method
 * first calls Usuarios.ValidaSesion(). A true result returns a fresh response with ResponseCode
 * "S01", and nothing is sent onward. Most methods then read the oResLogin stored under the session
 * key "objUsuario" and overwrite some of the company, issuer, program, brand and user ids on the
 * request, so which fields a method stamps decides what the remote catalog receives. ListarSexo,
 * ListarEstadoCivil, ListarBeneficiario, ListarRegimenFiscal and ListarUsoCFDI catch exceptions,
 * log them and answer "01", while the other methods let exceptions reach the WCF layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.Activation;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.Comunicacion.WCF_CatalogosCotiza;
using JALBETIA.Comunicacion.Cotizacion;
using log4net;
using JALBETIA.Comun;
using JALBETIA.ModeloWeb.Sesion;
using JALBETIA.Web.Servicios.General;
using ICatalogosCotiza = JALBETIA.Comunicacion.WCF_CatalogosCotiza.ICatalogos;
using ClienteCatalogos = JALBETIA.Comunicacion.Cotizacion.Catalogos;
namespace JALBETIA.Web.Servicios.Cotizacion
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    /// <summary>
    /// With RequirementsMode set to Allowed, the service runs whether or not the host enables
    /// ASP.NET compatibility mode, but HttpContext.Current, and with it the Session every stamping
    /// method reads, is only available when the host turns that mode on; without it the session
    /// reads below fail.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class Catalogos : ICatalogos
    {
        /// <summary>
        /// One static logger is shared by all requests. It is created from the Cotizacion type, so
        /// entries from this class appear under that logger's name. Only the try/catch methods of
        /// the Asegurado region write to it.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Cotizacion));
        #region Vehiculo

        /// <summary>
        /// Returns the vehicle state catalog. The company, issuer, program, brand and user ids are
        /// taken from the session, so any values the caller put in those fields are overwritten
        /// before the remote ListarVehiculoEstado call.
        /// </summary>
        public oResListadoBasico ListarEstadosVehiculo(oReqCargaCotizacion objRequest)
        {
            // When ValidaSesion returns true, the method answers with an otherwise empty response
            // carrying ResponseCode "S01", and the session read below is never reached.
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                // The session entry is cast directly. A missing entry leaves objUsuario null, and
                // a missing selected company, issuer, program or brand also makes the next lines
                // throw NullReferenceException. With no try/catch here, that exception propagates
                // instead of becoming a response code.
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // These assignments mutate the caller's own request object. All ids are set before
                // the object is handed to the client, so their order has no effect.
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                // A client is fetched from ClienteCatalogos.GetClient() on every call. The remote
                // response is returned as is, with whatever ResponseCode the service set.
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarVehiculoEstado(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the brand catalog by the same flow as ListarEstadosVehiculo. IdMarca is stamped
        /// here too, so the remote ListarMarcas call always receives the session's selected brand
        /// rather than one chosen by the caller.
        /// </summary>
        public oResListadoBasico ListarMarca(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarMarcas(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the model catalog. Because IdMarca is overwritten with the session's brand, a
        /// brand the caller passes in IdMarca never reaches the service. Other fields the caller
        /// filled in on oReqCargaCotizacion pass through untouched.
        /// </summary>
        public oResListadoBasico ListarModelo(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarModelo(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the year catalog from ListarAnio after stamping the same five session ids.
        /// </summary>
        public oResListadoBasico ListarAnio(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarAnio(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the vehicle list from the remote ListarVehiculo, with the same five session ids
        /// stamped and the caller's other fields kept.
        /// </summary>
        public oResListadoBasico ListarVehiculo(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarVehiculo(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Forwards to ListarHomologacion with all five session ids stamped, returning the list
        /// form; ListarHomologacionId below returns an oResReferencia instead.
        /// </summary>
        public oResListadoBasico ListarHomologacion(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarHomologacion(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the use catalog from ListarUso, stamped with the five session ids like its
        /// neighbours.
        /// </summary>
        public oResListadoBasico ListarUso(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarUso(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Unlike its neighbours, this method returns oResListadoBasicoBandera and fetches the
        /// client before reading the session. That order has no effect, because no remote call
        /// happens until all five ids are stamped.
        /// </summary>
        public oResListadoBasicoBandera ListarTipoContribuyente(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasicoBandera { ResponseCode = "S01" };//Inicie sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                oResListadoBasicoBandera Respuesta = clienteCatalogos.ListarTipoContribuyente(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Forwards the request exactly as the caller built it. No session ids are stamped and the
        /// objUsuario entry is never read, so the postal code check sees only the fields the client
        /// sent.
        /// </summary>
        public oResObjetoBasico ValidarCodigoPostal(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResObjetoBasico { ResponseCode = "S01" }; //Inicie Sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResObjetoBasico Respuesta = clienteCatalogos.ValidarCodigoPostal(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Declared to return oResBasico, yet the S01 branch builds an oResObjetoBasico; this
        /// compiles because that type is assignable to oResBasico. Company, issuer, program and
        /// user are stamped, but IdMarca keeps the caller's value.
        /// </summary>
        public oResBasico ValidarEdad(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResObjetoBasico { ResponseCode = "S01" }; //Inicie Sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResBasico Respuesta = clienteCatalogos.ValidarEdad(objRequest);
                return Respuesta;
            }
        }
        #endregion

        #region Aseguramiento

        /// <summary>
        /// Passes the request through with no session ids stamped, as ValidarCodigoPostal does.
        /// Only the session check guards the call.
        /// </summary>
        public oResListadoBasico ListarAseguramiento(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" }; //Inicie Sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResListadoBasico Respuesta = clienteCatalogos.ListarAseguramiento(objRequest);
                return Respuesta;
            }
        }

        #endregion

        #region Pagos

        /// <summary>
        /// This method and the other payment-type methods below stamp only company, issuer and
        /// program, so IdMarca and IdUsuario keep whatever the caller sent.
        /// </summary>
        public oResListadoBasico ListarTipoPagoVehiculo(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                oResListadoBasico Respuesta = clienteCatalogos.ListarTipoPagoVehiculo(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns a single oResObjTipoPagoVehiculo rather than a list, with the same three session
        /// ids stamped as ListarTipoPagoVehiculo.
        /// </summary>
        public oResObjTipoPagoVehiculo ObtenerTipoPagoVehiculo(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResObjTipoPagoVehiculo { ResponseCode = "S01" };//Inicie sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                oResObjTipoPagoVehiculo Respuesta = clienteCatalogos.ObtenerTipoPagoVehiculo(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the damage payment types from ListarTipoPagoDanios, with company, issuer and
        /// program stamped.
        /// </summary>
        public oResListadoBasico ListarTipoPagoDanios(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                oResListadoBasico Respuesta = clienteCatalogos.ListarTipoPagoDanios(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the life payment types from ListarTipoPagoVida, with the same three ids stamped.
        /// </summary>
        public oResListadoBasico ListarTipoPagoVida(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                oResListadoBasico Respuesta = clienteCatalogos.ListarTipoPagoVida(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the terms from ListarPlazos. IdUsuario is stamped in addition to the three ids,
        /// leaving only IdMarca as the caller sent it.
        /// </summary>
        public oResListadoBasico ListarPlazos(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                oResListadoBasico Respuesta = clienteCatalogos.ListarPlazos(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Stamps the same four ids as ListarPlazos, company, issuer, program and user, before
        /// asking the service for a single oResObjAseguramiento.
        /// </summary>
        public oResObjAseguramiento ObtenerAseguramiento(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResObjAseguramiento { ResponseCode = "S01" }; //Inicia Sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                oResObjAseguramiento Respuesta = clienteCatalogos.ObtenerAseguramiento(objRequest);
                return Respuesta;
            }
        }

        /// <summary>
        /// Returns the coverage payment types, again with only company, issuer and program stamped.
        /// </summary>
        public oResListadoBasico ListarTipoPagoCoberturas(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
            else
            {
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                oResListadoBasico Respuesta = clienteCatalogos.ListarTipoPagoCoberturas(objRequest);
                return Respuesta;
            }
        }

        #endregion

        #region Asegurado
        /// <summary>
        /// Takes an oReqCotizacion and forwards it without stamping any ids. objResponse is created
        /// up front so the catch block always has an object to mark: if GetClient or the remote
        /// call throws, the assignment never happens, and the caller gets this empty response with
        /// ResponseCode "01".
        /// </summary>
        public oResListadoBasico ListarSexo(oReqCotizacion objRequest)
        {
            oResListadoBasico objResponse = new oResListadoBasico();
            // The session check sits inside the try, so an exception thrown by ValidaSesion itself
            // is also turned into "01".
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
                ICatalogosCotiza cliente = ClienteCatalogos.GetClient();
                objResponse = cliente.ListarSexo(objRequest);
            }
            catch (Exception ex)
            {
                // The exception is logged through Errores.Metodo and not rethrown, so the client
                // only sees the "01" code.
                _log.Error(Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
            }
            return objResponse;
        }
        /// <summary>
        /// Follows the same pattern as ListarSexo: the request is forwarded untouched, and any
        /// exception is logged and answered with "01".
        /// </summary>
        public oResListadoBasico ListarEstadoCivil(oReqCotizacion objRequest)
        {
            oResListadoBasico objResponse = new oResListadoBasico();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
                ICatalogosCotiza cliente = ClienteCatalogos.GetClient();
                objResponse = cliente.ListarEstadoCivil(objRequest);
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
            }
            return objResponse;
        }
        /// <summary>
        /// Fills IdCotizacionGenera from the quotations stored in the session under
        /// "objCotizacion"; every other request field passes through as sent.
        /// </summary>
        public oResListadoBasico ListarBeneficiario(oReqDetalle objRequest)
        {
            oResListadoBasico objResponse = new oResListadoBasico();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
                // A missing list makes FirstOrDefault throw ArgumentNullException. An empty list
                // makes it yield null, so reading IdCotizacion throws NullReferenceException. Both
                // land in the catch and produce "01". When several quotations are stored, only the
                // first is used.
                List<oSesionCotizacion> objCotizacion = (List<oSesionCotizacion>)HttpContext.Current.Session["objCotizacion"];
                objRequest.IdCotizacionGenera = objCotizacion.FirstOrDefault().IdCotizacion;
                ICatalogosCotiza cliente = ClienteCatalogos.GetClient();
                objResponse = cliente.ListarBeneficiario(objRequest);
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
            }
            return objResponse;
        }
        /// <summary>
        /// Returns an oResReferencia and, unlike the other methods of this region, has no
        /// try/catch. It stamps all five session ids, in a different order than elsewhere, which
        /// has no effect, so a session failure here propagates instead of returning "01".
        /// </summary>
        public oResReferencia ListarHomologacionId(oReqCargaCotizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResReferencia { ResponseCode = "S01" };//Inicie sesion
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                ICatalogosCotiza clienteCatalogos = ClienteCatalogos.GetClient();
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                oResReferencia Respuesta = clienteCatalogos.ListarHomologacionId(objRequest);
                return Respuesta;
            }
        }
        /// <summary>
        /// Returns the tax regime catalog. The request is forwarded as sent, and failures are
        /// logged and answered with "01".
        /// </summary>
        public oResListadoBasico ListarRegimenFiscal(oReqCotizacion objRequest)
        {
            oResListadoBasico objResponse = new oResListadoBasico();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
                ICatalogosCotiza cliente = ClienteCatalogos.GetClient();
                objResponse = cliente.ListarRegimenFiscal(objRequest);
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
            }
            return objResponse;
        }
        /// <summary>
        /// Returns the CFDI use catalog by the same try/catch flow as ListarRegimenFiscal,
        /// forwarding the request untouched.
        /// </summary>
        public oResListadoBasico ListarUsoCFDI(oReqCotizacion objRequest)
        {
            oResListadoBasico objResponse = new oResListadoBasico();
            try
            {
                if (Usuarios.ValidaSesion())
                    return new oResListadoBasico { ResponseCode = "S01" };//Inicie sesion
                ICatalogosCotiza cliente = ClienteCatalogos.GetClient();
                objResponse = cliente.ListarUsoCFDI(objRequest);
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objResponse.ResponseCode = "01";
            }
            // Reached on success with the remote response, or after the catch with the pre-built
            // response marked "01".
            return objResponse;
        }
        #endregion
    }
}
