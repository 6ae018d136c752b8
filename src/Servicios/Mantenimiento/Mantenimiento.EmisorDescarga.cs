/*
 * Forwards maintenance requests from web callers to a remote maintenance service client returned
 * by Comunicacion.Mantenimiento.Mantenimiento.GetClient, and passes back its response. Every
 * method first calls Servicios.General.Usuarios.ValidaSesion; when that returns true it returns a
 * new response whose only set field is ResponseCode "S01", and the service is never contacted.
 * Otherwise many methods copy identifiers from the oResLogin object stored in the ASP.NET session
 * under "objUsuario" onto the request before forwarding it. The Administrador Descarga and
 * Plantilla Configuracion methods wrap this in a try/catch that logs and returns ResponseCode
 * "01", while the earlier methods let exceptions reach their caller.
 */
using System;
using System.Web;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    public partial class Mantenimiento : IMantenimiento
    {
        #region PTActualizacionPrecios

        /// <summary>
        /// Forwards the request to the service's method of the same name and returns its response
        /// unchanged. The only change made to the request is the user id taken from the session.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaCatalogoVehiculoPromocionValida(Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoPromocionValida objRequest)
        {
            // A true result short-circuits the call, so nothing below runs and the session is
            // never read on that path. The "S01" code is the only field set on the returned
            // response.
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };

            // A missing "objUsuario" entry casts to null, and the next line then throws
            // NullReferenceException. There is no try/catch here, so that exception, and any
            // raised by the service call, propagates to the caller.
            var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            // Overwrites any iIdUsuario the caller sent, so the service always receives the id of
            // the session user rather than a client-supplied one.
            objRequest.iIdUsuario = Usuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().ActualizaCatalogoVehiculoPromocionValida(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Unlike ActualizaCatalogoVehiculoPromocionValida, this method does not read the session
        /// or stamp a user id. The request reaches the service with whatever the caller put in it.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaCatalogoVehiculoPromocionValida(Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoPromocionValida objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().EliminaCatalogoVehiculoPromocionValida(objRequest);            
            return objResponse;
        }

        #endregion

        #region PTTarifaGrupo

        /// <summary>
        /// The early return builds an oResCatalogoPaquete rather than a plain oResBasico. This
        /// compiles only because that type is assignable to oResBasico, so a caller inspecting the
        /// runtime type sees the subtype on the "S01" path.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico AddPTarifaGrupo(Comunicacion.WCF_Mantenimiento.oReqTarifaGrupo objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoPaquete { ResponseCode = "S01" };

            // Reads the session user the same way as the other stamping methods. A null session
            // entry throws on the next line and is not caught here.
            var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = Usuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().AddPTarifaGrupo(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Same shape as AddPTarifaGrupo: on the "S01" path it returns an oResCatalogoPaquete typed
        /// as oResBasico; otherwise it stamps iIdUsuario and forwards to the service's
        /// DropPTarifaGrupo.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico DropPTarifaGrupo(Comunicacion.WCF_Mantenimiento.oReqTarifaGrupo objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoPaquete { ResponseCode = "S01" };

            var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = Usuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().DropPTarifaGrupo(objRequest);
            return objResponse;
        }
        /// <summary>
        /// Takes an oReqCatalogoPaqueteConfiguracion and returns the service's oResListadoBasico
        /// listing unchanged, after setting iIdUsuario from the session user.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarPaqueteUsoSubramo(Comunicacion.WCF_Mantenimiento.oReqCatalogoPaqueteConfiguracion objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };

            var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = Usuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().ListarPaqueteUsoSubramo(objRequest);
            return objResponse;
        }
        #endregion

        #region PTVehiculoConfiguracion
        /// <summary>
        /// Forwards to the service's ObtieneClaveVehiculoConfiguracion and returns its
        /// oResObjetoBasico as is. Exceptions from the session read or from the service call are
        /// not caught.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResObjetoBasico ObtieneClaveVehiculoConfiguracion(Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoConfiguracion objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResObjetoBasico { ResponseCode = "S01" };

            var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];

            // Replaces any caller-supplied iIdUsuario with the session user's id before the
            // request leaves this layer.
            objRequest.iIdUsuario = Usuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.oResObjetoBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().ObtieneClaveVehiculoConfiguracion(objRequest);
            return objResponse;
        }

        #endregion

        #region PTValidador

        /// <summary>
        /// Fills five request fields from the session user before forwarding, so the marca, emisor,
        /// programa and distribuidor the service sees are the user's current selections. Any
        /// caller-supplied values for these fields are overwritten.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResValidadoryOv15nO6 ObtieneValidador(Comunicacion.WCF_Mantenimiento.oReqValidador objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResValidadoryOv15nO6() { ResponseCode = "S01" };

            var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            // Each Seleccionado property is dereferenced for its Id. If any selection is null,
            // this or one of the next three lines throws NullReferenceException, which is not
            // caught in this method.
            objRequest.IdMarca = Usuario.MarcaSeleccionada.Id;
            objRequest.IdEmisor = Usuario.EmisorSeleccionado.Id;
            objRequest.IdPrograma = Usuario.ProgramaSeleccionado.Id;
            objRequest.IdDistribuidor = Usuario.DistribuidorSeleccionado.Id;
            // This request type names the field IdUsuario, not iIdUsuario as in the vehicle and
            // tarifa requests, so code copied between methods must use the matching property name.
            objRequest.IdUsuario = Usuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResValidadoryOv15nO6 objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().ObtieneValidador(objRequest);
            return objResponse;
        }

        #endregion

        #region PCatalogoEmisor

        /// <summary>
        /// Passes the listing request through untouched. No session data is read, so any paging or
        /// filter values come only from the caller.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResEmisoryOv15nO6 ListaCatalogoEmisor(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResEmisoryOv15nO6 { ResponseCode = "S01" };            

            Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResEmisoryOv15nO6 objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().ListaCatalogoEmisor(objRequest);            
            return objResponse;
        }

        /// <summary>
        /// Like ListaCatalogoEmisor, this forwards without reading the session and returns the
        /// service's oResCatalogoEmisor unchanged.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResCatalogoEmisor ObtieneCatalogoEmisor(Comunicacion.WCF_Mantenimiento.oReqCatalogoEmisor objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoEmisor { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.oResCatalogoEmisor objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().ObtieneCatalogoEmisor(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Shares the oReqCatalogoEmisor request type with ObtieneCatalogoEmisor and
        /// EliminaCatalogoEmisor. Of those three methods, only this one stamps the session user id
        /// before forwarding.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaCatalogoEmisor(Comunicacion.WCF_Mantenimiento.oReqCatalogoEmisor objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };

            var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            // Overwrites IdUsuario with the session user's id. A null "objUsuario" entry throws
            // here, and the exception is not caught.
            objRequest.IdUsuario = Usuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().ActualizaCatalogoEmisor(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the delete request as received, without reading the session. Any IdUsuario on
        /// the request is the caller's value.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaCatalogoEmisor(Comunicacion.WCF_Mantenimiento.oReqCatalogoEmisor objRequest)
        {
            if (Servicios.General.Usuarios.ValidaSesion())
                return new Comunicacion.WCF_Mantenimiento.oResBasico { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.oResBasico objResponse = Comunicacion.Mantenimiento.Mantenimiento.GetClient().EliminaCatalogoEmisor(objRequest);
            return objResponse;
        }
        #endregion


        #region Administrador Descarga

        /// <summary>
        /// All methods in this region share one pattern, built on the oReqAdminDescarga request
        /// type. Each checks the session, stamps IdUsuario and IdEmpresa from the session user, and
        /// forwards to the service method of the same name. Any exception is logged and turned into
        /// ResponseCode "01", so callers receive a response object instead of an exception.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarEmisorPorUsuario(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            // This initial instance is replaced on every path: by the "S01" response, by the
            // service result, or by the "01" response in the catch. If the service returns null,
            // null is what the method returns.
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                // The ValidaSesion call sits inside the try, so an exception thrown by it is also
                // logged and reported as "01".
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    // A missing session entry or a null EmpresaSeleccionada throws
                    // NullReferenceException. The catch below turns that into ResponseCode "01",
                    // the same code a failed service call produces.
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    // IdEmpresa comes from the user's selected company, so the client cannot list
                    // data for a company other than the one selected in its session.
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    // The client is fetched from GetClient inside the try for each call, so a
                    // failure while obtaining it is handled by the same catch.
                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarEmisorPorUsuario(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                // Comun.Errores.Metodo builds the text that _log.Error records from the exception.
                // The exception itself is not rethrown.
                _log.Error(Comun.Errores.Metodo(ex));
                // "01" is the code this region uses for any caught failure. Callers cannot tell a
                // session-read error from a service error by the code alone.
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }
        /// <summary>
        /// Same flow as ListarEmisorPorUsuario, but forwards to the service's
        /// ListarProgramasPorEmisor. Only the fields the caller sets beyond IdUsuario and IdEmpresa
        /// change the result.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarProgramasPorEmisor(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarProgramasPorEmisor(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Same session check, stamping and "01" error handling as the other methods in this
        /// region, forwarding to ListarAseguradorasPorPrograma.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarAseguradorasPorPrograma(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    // IdEmpresa is overwritten on every call. A caller reusing one request object
                    // across this region's methods will find the field reset to the session
                    // company each time.
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarAseguradorasPorPrograma(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards to ListarMarcasPorAseguradora after stamping the session user and company ids.
        /// Failures are logged and reported as "01".
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarMarcasPorAseguradora(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarMarcasPorAseguradora(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards to ListarVehiculoEstadoPorMarca with the same stamping and error handling as
        /// the other oReqAdminDescarga methods.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarVehiculoEstadoPorMarca(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarVehiculoEstadoPorMarca(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards to ListarSubmarcaPorVehiculoEstado. The session user and company ids replace
        /// any values the caller supplied.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarSubmarcaPorVehiculoEstado(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarSubmarcaPorVehiculoEstado(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards to ListarAnioPorSubmarca following the region's shared pattern. If the service
        /// returns null, that null is returned unchanged.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarAnioPorSubmarca(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarAnioPorSubmarca(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards to ListarModeloPorAnio. An exception raised anywhere inside the try, including
        /// the session read, yields ResponseCode "01".
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarModeloPorAnio(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarModeloPorAnio(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards to ListarHomologacionPorAnio using the same stamped oReqAdminDescarga request
        /// shape as ListarModeloPorAnio.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarHomologacionPorAnio(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarHomologacionPorAnio(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards to ListarSubramoPorHomologacion, with IdUsuario and IdEmpresa taken from the
        /// session user.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarSubramoPorHomologacion(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarSubramoPorHomologacion(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Last of the oReqAdminDescarga methods. It follows the same check, stamp, forward and
        /// catch sequence and calls the service's ListarUsoPorSubramo.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarUsoPorSubramo(Comunicacion.WCF_Mantenimiento.oReqAdminDescarga objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    var Usuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = Usuario.IdUsuario;
                    objRequest.IdEmpresa = Usuario.EmpresaSeleccionada.Id;

                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                    objResponse = Proxy.ListarUsoPorSubramo(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        #endregion

        #region Plantilla Configuracion

        /// <summary>
        /// Unlike the Administrador Descarga methods, this region's methods do not read the session
        /// user. The request is forwarded exactly as the caller built it, yet failures are still
        /// logged and reported as "01".
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ObtienePlantillaConfiguracionPorPlantilla(Comunicacion.WCF_Mantenimiento.oReqCatalogoPlantillaConf objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {                
                    // Because no session fields are read, a missing "objUsuario" entry cannot
                    // cause an error in this method. Only ValidaSesion, GetClient or the service
                    // call can throw.
                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                    objResponse = Proxy.ObtienePlantillaConfiguracionPorPlantilla(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Takes an oReqCatalogoPCPorProgramaAseguradora, the request type shared with the next two
        /// methods, and forwards it unchanged to ListarPaqueteConfiguracion.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarPaqueteConfiguracion(Comunicacion.WCF_Mantenimiento.oReqCatalogoPCPorProgramaAseguradora objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                    objResponse = Proxy.ListarPaqueteConfiguracion(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Forwards the caller's oReqCatalogoPCPorProgramaAseguradora unchanged to
        /// ListarLimiteResponsabilidadPorProgramaAseguradora. It returns "S01" or "01" under the
        /// same conditions as the other methods in this region.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarLimiteResponsabilidadPorProgramaAseguradora(Comunicacion.WCF_Mantenimiento.oReqCatalogoPCPorProgramaAseguradora objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                    objResponse = Proxy.ListarLimiteResponsabilidadPorProgramaAseguradora(objRequest);                    
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        /// <summary>
        /// Last method of the class part. It forwards the same request type to
        /// ListarEmisorPorProgramaAseguradora without stamping any user or company id.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarEmisorPorProgramaAseguradora(Comunicacion.WCF_Mantenimiento.oReqCatalogoPCPorProgramaAseguradora objRequest)
        {
            Comunicacion.WCF_Mantenimiento.oResListadoBasico objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico();
            try
            {
                if (Servicios.General.Usuarios.ValidaSesion())
                    objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "S01" };
                else
                {
                    Comunicacion.WCF_Mantenimiento.IMantenimiento Proxy = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                    objResponse = Proxy.ListarEmisorPorProgramaAseguradora(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                objResponse = new Comunicacion.WCF_Mantenimiento.oResListadoBasico { ResponseCode = "01" };
            }
            return objResponse;
        }

        #endregion

    }
}
