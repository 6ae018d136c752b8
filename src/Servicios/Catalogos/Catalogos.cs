/*
 * Exposes catalog operations as ASMX web methods that script clients can call, each one a thin
 * relay to the client returned by JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient. Every
 * method first calls Usuarios.ValidaSesion, and when that returns true it replies with a new
 * response that carries only ResponseCode "S01" and never reaches the client. Otherwise most
 * methods read the oResLogin stored under the session key "objUsuario", overwrite the request's
 * IdUsuario with it, forward the request and return the remote response unchanged. The first five
 * methods let exceptions escape to the caller. The later Cat and Listar methods catch them, log
 * them through the shared static logger and return ResponseCode "01".
 */
using JALBETIA.Comunicacion.WCF_CatalogoDatos;
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;

namespace JALBETIA.Web.Servicios.Catalogos
{
    /// <summary>
    /// Descripción breve de Catalogos
    /// </summary>
    [WebService(Namespace = "http://203.0.113.10:8085/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Catalogos : System.Web.Services.WebService, ICatalogos
    {
        /// <summary>
        /// One logger is shared by all instances and requests. Only the methods with a try/catch
        /// write to it, and they log the text that Errores.Metodo builds from the caught exception.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Catalogos));

        /// <summary>
        /// Neither this method nor the next four has a try/catch. An exception from ValidaSesion,
        /// GetClient or the remote call leaves the web method, so the caller sees a service error
        /// instead of a ResponseCode.
        /// </summary>
        [WebMethod]
        public oResListadoGenericoOfoResGeneralyOv15nO6 ListarCatalogos(oReqListar objRequest){

            // When ValidaSesion returns true, the reply is a fresh object with only ResponseCode
            // set to "S01". In that case no client is obtained and objRequest is ignored.
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResGeneralyOv15nO6() { ResponseCode = "S01" };


            var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
            // The remote response goes back as is, so whatever ResponseCode and list the catalog
            // service sets reach the caller unchanged. A null objRequest is passed on without a
            // check.
            oResListadoGenericoOfoResGeneralyOv15nO6 objResponse = ws.ListarCatalogos(objRequest);
            return objResponse;
        }

        [WebMethod]
        public oResCatalogoObjeto ObtieneCatalogo(oReqCatalogo objRequest)
        {
            // The guard is the same as in ListarCatalogos. The oReqCatalogo type is shared with
            // ActualizaCatalogo and EliminaCatalogo, but this read leaves its IdUsuario as the
            // caller sent it.
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                return new oResCatalogoObjeto() { ResponseCode = "S01" };

            var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
            oResCatalogoObjeto objResponse = ws.ObtieneCatalogo(objRequest);
            return objResponse;
        }

        [WebMethod]
        public oResBasico ActualizaCatalogo(oReqCatalogo objRequest)
        {
            // Updates and deletes stamp the session user on the request. Reads in this first group
            // forward the request exactly as received.
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                return new oResBasico() { ResponseCode = "S01" };

            // The cast expects an oResLogin under "objUsuario". If the entry is absent, objUsuario
            // is null and the next line throws NullReferenceException. An object of another type
            // throws InvalidCastException. With no try/catch, both exceptions leave the method.
            JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            // The caller's IdUsuario is overwritten without being compared, so any value it sent
            // is discarded. objRequest must not be null, or this assignment throws.
            objRequest.IdUsuario = objUsuario.IdUsuario;
            
            var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
            // This layer returns the update result unchanged and does not inspect its
            // ResponseCode.
            oResBasico objResponse = ws.ActualizaCatalogo(objRequest);
            return objResponse;
        }

        [WebMethod]
        public oResBasico EliminaCatalogo(oReqCatalogo objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                return new oResBasico() { ResponseCode = "S01" };

            // As in updates, the user id comes from the session, not from the caller.
            JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            // The assignment is the same as in ActualizaCatalogo and raises the same exceptions
            // when the session entry is missing or the request is null.
            objRequest.IdUsuario = objUsuario.IdUsuario;

            var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
            oResBasico objResponse = ws.EliminaCatalogo(objRequest);
            return objResponse;
        }

        [WebMethod]
        public oResListadoBasico ListarCatalogosGenericos()
        {
            // This method takes no request, so there is no user id to stamp and the session is
            // used only for the ValidaSesion check.
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                return new oResListadoBasico() { ResponseCode = "S01" };

            var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
            oResListadoBasico objResponse = ws.ListarCatalogosGenericos();
            return objResponse;
        }

        [WebMethod]
        public oResListadoBasico CatListarEmpresasPorUsuario(oReqGeneral objRequest)
        {
            // The response is created before the try so that the catch always has an object to
            // mark with "01". If the remote call throws, the assignment inside the try never
            // happens, and the caller gets this otherwise empty instance with only ResponseCode
            // "01".
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                // Unlike in the first five methods, the session check sits inside the try, so an
                // exception thrown by ValidaSesion itself is also logged and turned into "01".
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    // A missing "objUsuario" entry, or a null objRequest, throws inside the try
                    // here. It therefore ends as a logged error with ResponseCode "01" instead of
                    // an exception leaving the method.
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // On success, the local response object is replaced by the instance the client
                    // returns, so any fields set before this point are not carried over.
                    response = ws.CatListarEmpresasPorUsuario(objRequest);
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. The caller learns of the failure only through
                // ResponseCode "01", and the details are kept only in the log.
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarEmisoresPorEmpresa(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    // Example: when ValidaSesion returns false, the session user has IdUsuario 7
                    // and the request arrives with IdUsuario 3, the request is forwarded to
                    // CatListarEmisoresPorEmpresa with IdUsuario 7.
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    response = ws.CatListarEmisoresPorEmpresa(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarProgramasPorEmisor(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    // Only IdUsuario is replaced. Every other field of objRequest is passed to the
                    // client exactly as the caller filled it.
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    response = ws.CatListarProgramasPorEmisor(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarMarcasPorPrograma(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // The list comes straight from the remote call. An empty result is passed on
                    // as the service produced it, and this layer does not filter, sort or count
                    // it.
                    response = ws.CatListarMarcasPorPrograma(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarDistribuidoresPorMarca(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                // ValidaSesion is evaluated again on every call. Nothing is kept on the instance
                // between calls, because the only field is the static logger.
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    response = ws.CatListarDistribuidoresPorMarca(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarAseguradorasPorPrograma(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // This method follows the same guard, stamp, forward and catch sequence as the
                    // methods above. Only the client method differs.
                    response = ws.CatListarAseguradorasPorPrograma(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarPromociones(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // The same shape applies: "S01" when ValidaSesion returns true, the remote
                    // result on success, and "01" after any exception inside the try.
                    response = ws.CatListarPromociones(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarVehiculoEstado(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // Each call obtains its client through GetClient just before using it, after
                    // the session and user checks have passed.
                    response = ws.CatListarVehiculoEstado(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarMarca(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // CatListarMarca, CatListarSubmarca, CatListarModelo and CatListarAnio each
                    // forward only their own request. This layer does not feed one result into the
                    // next request, so the caller supplies whatever selection each call needs.
                    response = ws.CatListarMarca(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarSubmarca(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // A failure in one of these list calls affects only that call's response. The
                    // other methods share no state with it apart from the logger.
                    response = ws.CatListarSubmarca(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarModelo(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    response = ws.CatListarModelo(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarAnio(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // The year list follows the same flow. A request without a session user still
                    // ends as "01" through the catch rather than as an exception.
                    response = ws.CatListarAnio(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarTipoSeguro()
        {
            // This method takes no request and reads no session user. Once ValidaSesion returns
            // false, it calls the parameterless CatListarTipoSeguro on the client.
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    response = ws.CatListarTipoSeguro();
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarSubramo(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // Two subramo lists exist. This one forwards an oReqGeneral stamped with the
                    // session user, while ListarSubramo further down calls a parameterless client
                    // method and does not touch the session.
                    response = ws.CatListarSubramo(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarUso(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // Compare ListarUsoPorSubramo at the end. This method stamps IdUsuario on an
                    // oReqGeneral, while that one forwards an oReqUsoPorSubramo without any user
                    // id.
                    response = ws.CatListarUso(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico CatListarVehiculoConfiguracion(oReqGeneral objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // Vehicle configuration follows the same stamped-request pattern as the other
                    // Cat list methods.
                    response = ws.CatListarVehiculoConfiguracion(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoTexto CatListarEmpresaEmisorPrograma(oReqUsuario objRequest)
        {
            // This method returns oResListadoTexto instead of oResListadoBasico and takes an
            // oReqUsuario. Its "S01" and "01" codes are set the same way as in the other methods.
            oResListadoTexto response = new oResListadoTexto();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoTexto() { ResponseCode = "S01" };
                else
                {
                    JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                    // Only this method replaces a null request with a new oReqUsuario, so a call
                    // without a body still reaches the service carrying the session user's
                    // IdUsuario. objUsuario is read on the previous line and dereferenced on the
                    // next, so a missing session entry still throws and ends as "01".
                    if (objRequest == null) objRequest = new oReqUsuario();
                    objRequest.IdUsuario = objUsuario.IdUsuario;

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    response = ws.CatListarEmpresaEmisorPrograma(objRequest);
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }



        [WebMethod]
        public oResListadoBasico ListarSubramo()
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // There is no session user stamp and no request here. Only the ValidaSesion
                    // check stands between the caller and the remote ListarSubramo.
                    response = ws.ListarSubramo();
                }
            }
            catch (Exception ex)
            {
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

        [WebMethod]
        public oResListadoBasico ListarUsoPorSubramo(oReqUsoPorSubramo objRequest)
        {
            oResListadoBasico response = new oResListadoBasico();
            try
            {
                if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
                    response = new oResListadoBasico() { ResponseCode = "S01" };
                else
                {

                    var ws = JALBETIA.Comunicacion.Catalogos.Catalogos.GetClient();
                    // The web method name differs from the client call: it forwards to ListarUso.
                    // The oReqUsoPorSubramo goes unchanged, with no IdUsuario set from the
                    // session, and a null request is passed on as is.
                    response = ws.ListarUso(objRequest);
                }
            }
            catch (Exception ex)
            {
                // The catch logs the error and sets "01", just as in the other Cat and Listar
                // methods.
                _log.Error(JALBETIA.Comun.Errores.Metodo(ex));
                response.ResponseCode = "01";
            }

            return response;
        }

    }
}
