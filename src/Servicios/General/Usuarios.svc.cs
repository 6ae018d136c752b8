/*
 * Serves a web page's master layout and header from the signed-in user kept in the ASP.NET session
 * under "objUsuario" (an oResLogin). It returns header data, ends the session through the remote
 * login client, walks the empresa → emisor → programa → marca → distribuidor dropdowns, and
 * changes the password. The dropdown methods reset one request Id and hand the request to
 * ObtieneListaCatalogosSesion. That method clears every stored selection and then walks the chain
 * again from the top. Most operations first call ValidaSesion and answer "S01" when the session
 * holds no user.
 */
using System;
using System.Linq;
using JALBETIA.Diccionario;
using log4net;
using System.Web;
using JALBETIA.ModeloWeb.Request.Usuarios;
using JALBETIA.ModeloWeb.Response.Usuarios;
using JALBETIA.Comunicacion.Usuarios;
using JALBETIA.Comunicacion.WCF_Login;

namespace JALBETIA.Web.Servicios.General
{
    using Master = JALBETIA.ModeloWeb.Request.Usuarios.Master;
    /// <summary>
    /// ASP.NET compatibility is what makes HttpContext.Current and its Session available inside
    /// this WCF service; the host must also turn the mode on, or every session read here fails.
    /// </summary>
    [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
    public class Usuarios : IUsuarios
    {
        /// <summary>
        /// Only CerrarSesion's catch block writes to this logger.
        /// </summary>
        static readonly ILog _log = LogManager.GetLogger(typeof(Usuarios));

        #region Master

        /// <summary>
        /// Método para obtener los datos para mostrar en el Master Page
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResMaster ObtenerDatosMaster(Master objRequest)
        {
            // ValidaSesion returns true when the session has no user, so true means answer "S01"
            // and stop.
            if (ValidaSesion())
                return new oResMaster { ResponseCode = "S01" };

            var objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // Only the chosen company's colours and loader image are sent to the page; when none is
            // selected, or the selected company is not in the user's company list, they go empty.
            var empresaseleccionada = objUsuario.LstEmpresas.Where(x => objUsuario.EmpresaSeleccionada != null && x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault() ?? new oResEmpresas();
            var objRespuesta = new oResMaster
            {
                IdEmpleado = objUsuario.IdEmpleado,
                Nombre = objUsuario.Nombre,
                IdPerfil = objUsuario.IdPerfil,
                LstMenu = objUsuario.Menu.ToList(),
                ResponseCode = objUsuario.ResponseCode,
                EmpresaSeleccionada = objUsuario.EmpresaSeleccionada,
                EmisorSeleccionado = objUsuario.EmisorSeleccionado,
                MarcaSeleccionada = objUsuario.MarcaSeleccionada,
                ProgramaSeleccionado= objUsuario.ProgramaSeleccionado,
                DistribuidorSeleccionado= objUsuario.DistribuidorSeleccionado,
                NombrePerfil =objUsuario.NombrePerfil,
                ColorBoton = empresaseleccionada.ColorBoton,
                ColorEncabezado = empresaseleccionada.ColorEncabezado,
                ColorEncabezadoCombo = empresaseleccionada.ColorEncabezadoCombo,
                UrlImagenCargador = empresaseleccionada.UrlImagenCargador
            };
            return objRespuesta;
        }
        #endregion

        #region cerrar Sesion
        /// <summary>
        /// Asks the remote login service to close the session for the stored user Id. The local
        /// session is cleared only if that service answers "00"; any other answer is passed back
        /// and the session is kept.
        /// </summary>
        public oResBasico CerrarSesion(Master objRequest)
        {
            var objRespuesta = new oResBasico();
            try
            {
                var objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // The client is created before the null check, so if creating it throws while
                // there is no user, the caller gets "01" rather than "S01".
                ILogin objWcfUsuario = Login.GetClient();
                if (objUsuario != null)
                {
                    objRespuesta = objWcfUsuario.CerrarSesion(new oReqUsuario()
                    {
                        IdUsuario = objUsuario.IdUsuario
                    });
                    if (objRespuesta.ResponseCode == "00")
                        HttpContext.Current.Session.RemoveAll();
                }
                else
                    objRespuesta = new oResBasico { ResponseCode = "S01" };
            }
            catch (Exception ex)
            {
                _log.Error(Comun.Errores.Metodo(ex));
                // Any exception ends as code "01". Because objRespuesta may already hold the
                // remote answer, its other fields can survive next to that code.
                objRespuesta.ResponseCode = "01";
            }
            return objRespuesta;
        }
        #endregion

        #region INICIO - Carga de Dropdown de empresa y distribuidor

        /// <summary>
        /// Método que obtiene la lista de Empresas disponibles para desplegar en el header
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBasico ObtenerEmpresasInicio(Master objRequest)
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            // The request goes through unchanged, so whatever Ids it carries decide how deep the
            // walk goes.
            return ObtieneListaCatalogosSesion(objRequest);
        }
        /// <summary>
        /// Método que obtiene la lista de Emisores desplegar en el header
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBasico ObtenerEmisoresInicio(Master objRequest)
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            // Example: with IdEmpresa 3 and IdEmisor 7, IdEmisor becomes 0. If no emisor has Id 0,
            // empresa 3 is selected and the answer is its emisor list. Ids further down are never
            // reached.
            objRequest.IdEmisor = 0;
            return ObtieneListaCatalogosSesion(objRequest);
        }
        /// <summary>
        /// Método que obtiene la lista de Programas para desplegar en el header
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBasico ObtenerProgramasInicio(Master objRequest)
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            // Same pattern one level deeper: unless a programa has Id 0, the walk stops here and
            // returns the chosen emisor's programas.
            objRequest.IdPrograma = 0;
            return ObtieneListaCatalogosSesion(objRequest);
        }
        /// <summary>
        /// Método que obtiene la lista de Marcas disponibles para desplegar en el header
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBasico ObtenerMarcasInicio(Master objRequest)
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            // Stops the walk at the marca level and returns the chosen programa's marcas.
            objRequest.IdMarca = 0;
            return ObtieneListaCatalogosSesion(objRequest);
        }
        /// <summary>
        /// Método que obtiene la lista de Agencias disponibles para desplegar en el header
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBasico ObtenerAgenciasInicio(Master objRequest)
        {

            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            // Stops the walk at the distribuidor level and returns the chosen marca's
            // distribuidores.
            objRequest.IdDistribuidor = 0;
            return ObtieneListaCatalogosSesion(objRequest);
        }
        /// <summary>
        /// Método para actualizar el distribuidor
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBasico SeteaDistribuidor(Master objRequest)
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            // With all five Ids matching, the walk stores the whole chain and answers "00" with no
            // catalog list.
            return ObtieneListaCatalogosSesion(objRequest);
        }

        /// <summary>
        /// Static and shared by every operation: true means no user object is in the session.
        /// </summary>
        public static bool ValidaSesion()
        {
            return HttpContext.Current.Session["objUsuario"] == null;
        }

        /// <summary>
        /// Método para obtener la lista de catálogos al iniciar la pantalla
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBasico ObtieneListaCatalogosSesion(Master objRequest)
        {
            // Guards direct calls as well, since this method is also a public operation.
            if (ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // Every selection is cleared first. After the walk, only the levels that matched stay
            // set and every level below the first miss is null, so no stale choice from an earlier
            // request survives.
            objUsuario.EmpresaSeleccionada = null;
            objUsuario.EmisorSeleccionado = null;
            objUsuario.ProgramaSeleccionado = null;
            objUsuario.MarcaSeleccionada = null;
            objUsuario.DistribuidorSeleccionado = null;
            HttpContext.Current.Session["objUsuario"] = objUsuario;

            var objRespuesta = new oResListadoBasico();

            // Each level is looked up by Id inside the level above it. The first level with no
            // match returns all its candidates as the catalog, and when Ids repeat the first match
            // wins. Example: empresa 2 and emisor 5 match but programa 9 is not in emisor 5's
            // programs. Empresa and emisor are stored, programa, marca and distribuidor stay null,
            // and emisor 5's programs come back.
            var empresa = objUsuario.LstEmpresas.Where(x => x.Id == objRequest.IdEmpresa).FirstOrDefault();
            if (empresa != null)
            {
                objUsuario.EmpresaSeleccionada = empresa;
                // The user object is written back to the session after each level is chosen, so
                // the session reflects the selections made so far.
                HttpContext.Current.Session["objUsuario"] = objUsuario;
                var emisor = empresa.LstEmisores.Where(x => x.Id == objRequest.IdEmisor).FirstOrDefault();
                if (emisor != null)
                {
                    objUsuario.EmisorSeleccionado = emisor;
                    HttpContext.Current.Session["objUsuario"] = objUsuario;
                    var programa = emisor.LstProgramas.Where(x => x.Id == objRequest.IdPrograma).FirstOrDefault();
                    if (programa != null)
                    {
                        objUsuario.ProgramaSeleccionado = programa;
                        HttpContext.Current.Session["objUsuario"] = objUsuario;
                        var marca = programa.LstMarcas.Where(x => x.Id == objRequest.IdMarca).FirstOrDefault();
                        if (marca != null)
                        {
                            objUsuario.MarcaSeleccionada = marca;
                            HttpContext.Current.Session["objUsuario"] = objUsuario;
                            var distribuidor = marca.LstDistribuidores.Where(x => x.Id == objRequest.IdDistribuidor).FirstOrDefault();
                            if (distribuidor != null)
                            {
                                objUsuario.DistribuidorSeleccionado = distribuidor;
                                HttpContext.Current.Session["objUsuario"] = objUsuario;
                                // A complete chain answers "00" with an empty LstCatalogo; the
                                // selections live only in the session.
                                objRespuesta = new oResListadoBasico { ResponseCode = "00" };
                            }
                            else
                            {
                                // The marca matched but the distribuidor did not, so the answer
                                // lists that marca's distribuidores.
                                objRespuesta = new oResListadoBasico
                                {
                                    LstCatalogo = marca.LstDistribuidores.Select(x => new oResCatalogo
                                    {
                                        Id = x.Id,
                                        Nombre = x.Nombre
                                    }).ToArray(),
                                    ResponseCode = "00"
                                };
                            }
                        }
                        else
                        {
                            // The programa matched but the marca did not, so the answer lists that
                            // programa's marcas.
                            objRespuesta = new oResListadoBasico
                            {
                                LstCatalogo = programa.LstMarcas.Select(x => new oResCatalogo
                                {
                                    Id = x.Id,
                                    Nombre = x.Nombre
                                }).ToArray(),
                                ResponseCode = "00"
                            };
                        }
                    }
                    else
                    {
                        // The emisor matched but the programa did not, so the answer lists that
                        // emisor's programas.
                        objRespuesta = new oResListadoBasico
                        {
                            LstCatalogo = emisor.LstProgramas.Select(x => new oResCatalogo
                            {
                                Id = x.Id,
                                Nombre = x.Nombre
                            }).ToArray(),
                            ResponseCode = "00"
                        };
                    }
                }
                else
                {
                    // The empresa matched but the emisor did not, so the answer lists that
                    // empresa's emisores.
                    objRespuesta = new oResListadoBasico
                    {
                        LstCatalogo = empresa.LstEmisores.Select(x => new oResCatalogo
                        {
                            Id = x.Id,
                            Nombre = x.Nombre
                        }).ToArray(),
                        ResponseCode = "00"
                    };
                }
            }
            else
            {
                // No empresa matched, so nothing is selected and the user's full empresa list
                // comes back.
                objRespuesta = new oResListadoBasico
                {
                    LstCatalogo = objUsuario.LstEmpresas.Select(x => new oResCatalogo
                    {
                        Id = x.Id,
                        Nombre = x.Nombre
                    }).ToArray(),
                    ResponseCode = "00"
                };
            }
            return objRespuesta;
        }

        #endregion

        #region CAMBIO DE CONTRASEÑA


        public oResBasico ActualizaContrasenia(oReqContrasenia objRequest)
        {
            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            var objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The user Id always comes from the session and replaces whatever the request carried.
            objRequest.IdUsuario = objUsuario.IdUsuario;
            ILogin objWcfUsuario = Login.GetClient();
            // The remote answer goes back unchanged. There is no try/catch here, so a failure in
            // the remote call reaches the caller as an exception rather than a response code.
            var objRespuesta = objWcfUsuario.ActualizaContrasenia(objRequest);
            return objRespuesta;
        }

        #endregion

    }
}
