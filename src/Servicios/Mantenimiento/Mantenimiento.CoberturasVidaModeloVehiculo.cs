/*
 * Relays catalog maintenance operations (beneficiary configuration, menu pages, marital status,
 * life coverages, indemnity legends, tax regimes, CFDI uses and vehicle models) from the web layer
 * to the remote maintenance contract returned by
 * Comunicacion.Mantenimiento.Mantenimiento.GetClient(). Every method first calls
 * Usuarios.ValidaSesion(); when it returns true, the method returns a new response object with
 * only ResponseCode "S01" set and makes no remote call. Otherwise it gets a client, forwards the
 * request object and returns the remote reply unchanged, with no local mapping, validation or
 * exception handling. Several write methods first copy IdUsuario from the oResLogin kept in the
 * ASP.NET session under "objUsuario" into the request, so that session entry has to exist before
 * those calls.
 */
using JALBETIA.Web.Servicios.General;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.Comunicacion.Mantenimiento;
using System.Web;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// Takes no parameters, so the web layer passes no criteria; the listing is whatever the
        /// remote ListarConfiguracionBeneficios returns.
        /// </summary>
        public oResListadoGenOfoResCatConfBeneficiarioyOv15nO6 ListarConfiguracionBeneficios()
        {
            // A true result ends the call before the session user is read or a client is obtained,
            // so nothing is sent to the remote side.
            if (Usuarios.ValidaSesion())
            {
                // Only ResponseCode is set on this object and every other member keeps its
                // default, so callers must check ResponseCode before reading any results.
                return new oResListadoGenOfoResCatConfBeneficiarioyOv15nO6()
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The client is fetched from GetClient inside the method and used only for this one
            // call.
            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // The remote reply, including its own ResponseCode, is handed back as received; a null
            // reply would reach the caller as null.
            var response = client.ListarConfiguracionBeneficios();
            return response;
        }

        /// <summary>
        /// Removes a beneficiary entry. Unlike the other write methods, which set IdUsuario, this
        /// one stamps the session user into IdUsuarioCreacion before forwarding.
        /// </summary>
        public oResBasico EliminaBeneficiario(oResCatalogoBeneficiario objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico()
                {
                    ResponseCode = "S01",
                };
            }

            // If no entry exists under "objUsuario", the cast yields null and the next line throws
            // NullReferenceException; an entry of another type makes the cast itself throw
            // InvalidCastException.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // objRequest is changed in place, so the caller's own instance also carries the
            // session user's id after this call.
            objRequest.IdUsuarioCreacion = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.EliminaBeneficiario(objRequest);
            return response;
        }

        /// <summary>
        /// Forwards the generic listing request unchanged to ListaCatalogoMenuPagina; nothing here
        /// inspects objRequest, so null or odd criteria reach the remote service as they are.
        /// </summary>
        public oResListadoGenericoOfoResMenuPaginayOv15nO6 ListaCatalogoMenuPagina(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoGenericoOfoResMenuPaginayOv15nO6()
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.ListaCatalogoMenuPagina(objRequest);
            return response;
        }

        /// <summary>
        /// Reads a single menu page entry. The same oReqMenuPagina type also drives the update and
        /// delete methods below, so one request shape serves read, write and removal.
        /// </summary>
        public oResMenuPagina ObtieneCatalogoMenuPagina(oReqMenuPagina objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResMenuPagina()
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.ObtieneCatalogoMenuPagina(objRequest);
            return response;
        }

        /// <summary>
        /// Updates a menu page entry after stamping IdUsuario from the session. The guard returns
        /// an oResMenuPagina through the oResBasico return type, so oResMenuPagina has to stay
        /// assignable to oResBasico for this to build.
        /// </summary>
        public oResBasico ActualizaCatalogoMenuPagina(oReqMenuPagina objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResMenuPagina()
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // IdUsuario is written only after the guard, so a short-circuited call leaves
            // objRequest untouched.
            objRequest.IdUsuario = objUsuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.ActualizaCatalogoMenuPagina(objRequest);
            return response;
        }

        /// <summary>
        /// Deletes a menu page entry without stamping any user id, unlike
        /// ActualizaCatalogoMenuPagina. The guard reply is again an oResMenuPagina returned as
        /// oResBasico.
        /// </summary>
        public oResBasico EliminaCatalogoMenuPagina(oReqMenuPagina objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResMenuPagina()
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.EliminaCatalogoMenuPagina(objRequest);
            return response;
        }

        //Estado Civil
        public oResListadoGenericoOfoResEstadoCivilyOv15nO6 ListaEstadoCivil(oReqListarGenerico objRequest)
        {
            // Lists marital status entries using the shared oReqListarGenerico, the same request
            // type the other Lista methods here use. No session value is read.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoGenericoOfoResEstadoCivilyOv15nO6
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ListaEstadoCivil(objRequest);

            return response;
        }

        /// <summary>
        /// Returns one marital status record; the request reaches ObtieneEstadoCivil exactly as the
        /// caller built it.
        /// </summary>
        public oResCatalogoEstadoCivil ObtieneEstadoCivil(oReqCatalogoEstadoCivil objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoEstadoCivil
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ObtieneEstadoCivil(objRequest);

            return response;
        }

        /// <summary>
        /// Updates a marital status entry. The user id comes from the session and overwrites any
        /// IdUsuario the caller set on the request.
        /// </summary>
        public oResBasico ActualizaEstadoCivil(oReqCatalogoEstadoCivil objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            // This session lookup fails in the same ways as the one in EliminaBeneficiario if
            // objUsuario is missing or holds another type.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ActualizaEstadoCivil(objRequest);

            return response;
        }

        /// <summary>
        /// Removes a marital status entry; the request is forwarded with no user id added, so the
        /// remote delete gets only what the caller supplied.
        /// </summary>
        public oResBasico EliminaEstadoCivil(oReqCatalogoEstadoCivil objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.EliminaEstadoCivil(objRequest);

            return response;
        }
        //Fin Estado Civil

        //Coberturas Vida
        public oResListadoBasico ListarCoberturasVida()
        {
            // Parameterless life coverage listing that returns oResListadoBasico. It calls a
            // different remote operation from ListaCoberturasVida below, which is driven by
            // oReqListarGenerico.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico()
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.ListarCoberturasVida();
            return response;
        }

        /// <summary>
        /// Generic listing of life coverages; like the other Lista methods, it neither reads the
        /// session nor changes objRequest.
        /// </summary>
        public oResListadoGenericoOfoResCoberturasVidayOv15nO6 ListaCoberturasVida(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoGenericoOfoResCoberturasVidayOv15nO6
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ListaCoberturasVida(objRequest);

            return response;
        }

        /// <summary>
        /// Reads one life coverage entry through ObtieneCoberturasVida. It shares
        /// oReqCatalogoCoberturasVida with the update and delete methods.
        /// </summary>
        public oResCatalogoCoberturasVida ObtieneCoberturasVida(oReqCatalogoCoberturasVida objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoCoberturasVida
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ObtieneCoberturasVida(objRequest);

            return response;
        }

        /// <summary>
        /// Updates a life coverage entry, stamping the session user's IdUsuario before forwarding.
        /// </summary>
        public oResBasico ActualizaCoberturasVida(oReqCatalogoCoberturasVida objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ActualizaCoberturasVida(objRequest);

            return response;
        }

        /// <summary>
        /// Deletes a life coverage entry; no user id is stamped, so the request goes out as
        /// received.
        /// </summary>
        public oResBasico EliminaCoberturasVida(oReqCatalogoCoberturasVida objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.EliminaCoberturasVida(objRequest);

            return response;
        }

        /// <summary>
        /// Updates the CoberturasVidaAseguradora catalog. It uses its own request type,
        /// oReqCatalogoCoberturasVidaAseguradora, and stamps IdUsuario from the session.
        /// </summary>
        public oResBasico ActualizaCoberturasVidaAseguradora(oReqCatalogoCoberturasVidaAseguradora objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ActualizaCoberturasVidaAseguradora(objRequest);

            return response;
        }

        /// <summary>
        /// Deletion counterpart for CoberturasVidaAseguradora; unlike its update, it takes nothing
        /// from the session.
        /// </summary>
        public oResBasico EliminaCoberturasVidaAseguradora(oReqCatalogoCoberturasVidaAseguradora objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.EliminaCoberturasVidaAseguradora(objRequest);

            return response;
        }
        //Fin Coberturas Vida

        //Leyendas Indemnizacion
        public oResListadoGenericoOfoResLeyendasIndemnizacionyOv15nO6 ListaLeyendasIndemnizacion(oReqListarGenerico objRequest)
        {
            // Lists LeyendasIndemnizacion entries through the shared generic request; no session
            // value is read.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoGenericoOfoResLeyendasIndemnizacionyOv15nO6
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ListaLeyendasIndemnizacion(objRequest);

            return response;
        }

        /// <summary>
        /// Reads one LeyendasIndemnizacion entry. The oResCatalogoLeyendasIndemnizacion reply is
        /// returned as received, so any error reporting depends on the fields the remote service
        /// fills.
        /// </summary>
        public oResCatalogoLeyendasIndemnizacion ObtieneLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoLeyendasIndemnizacion
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ObtieneLeyendasIndemnizacion(objRequest);

            return response;
        }

        /// <summary>
        /// Updates a LeyendasIndemnizacion entry; IdUsuario is overwritten with the session user's
        /// id before the remote call.
        /// </summary>
        public oResBasico ActualizaLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            // A missing or differently typed objUsuario entry makes this step throw, and the
            // exception reaches the caller because nothing here catches it.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ActualizaLeyendasIndemnizacion(objRequest);

            return response;
        }

        /// <summary>
        /// Removes a LeyendasIndemnizacion entry, forwarded with no user id added.
        /// </summary>
        public oResBasico EliminaLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.EliminaLeyendasIndemnizacion(objRequest);

            return response;
        }
        //Fin Leyendas Indemnizacion

        //Regimen Fiscal
        public oResListadoGenericoOfoResRegimenFiscalyOv15nO6 ListaRegimenFiscal(oReqListarGenerico objRequest)
        {
            // Lists RegimenFiscal entries; the request object passes through untouched.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoGenericoOfoResRegimenFiscalyOv15nO6
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ListaRegimenFiscal(objRequest);

            return response;
        }

        /// <summary>
        /// Reads one RegimenFiscal entry, forwarding the caller's request as is.
        /// </summary>
        public oResCatalogoRegimenFiscal ObtieneRegimenFiscal(oReqCatalogoRegimenFiscal objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoRegimenFiscal
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ObtieneRegimenFiscal(objRequest);

            return response;
        }

        /// <summary>
        /// Updates a RegimenFiscal entry by calling the remote ActualizaoRegimenFiscal under that
        /// exact name. Unlike the update methods above, it reads no session user and sets no
        /// IdUsuario, so the request carries whatever the caller put there.
        /// </summary>
        public oResBasico ActualizaoRegimenFiscal(oReqCatalogoRegimenFiscal objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ActualizaoRegimenFiscal(objRequest);

            return response;
        }

        /// <summary>
        /// Removes a RegimenFiscal entry with no session data added.
        /// </summary>
        public oResBasico EliminaRegimenFiscal(oReqCatalogoRegimenFiscal objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.EliminaRegimenFiscal(objRequest);

            return response;
        }
        //Fin Regimen Fiscal

        //Usos CFDI
        public oResListadoGenericoOfoResCatalogoUsosCFDIyOv15nO6 ListaUsosCFDI(oReqListarGenerico objRequest)
        {
            // Lists UsosCFDI entries through the shared generic request.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoGenericoOfoResCatalogoUsosCFDIyOv15nO6
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ListaUsosCFDI(objRequest);

            return response;
        }

        /// <summary>
        /// Reads one UsosCFDI entry, passing oReqCatalogoUsosCFDI through unchanged.
        /// </summary>
        public oResCatalogoUsosCFDI ObtieneUsosCFDI(oReqCatalogoUsosCFDI objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoUsosCFDI
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ObtieneUsosCFDI(objRequest);

            return response;
        }

        /// <summary>
        /// Updates a UsosCFDI entry through the remote ActualizaoUsosCFDI. As with
        /// ActualizaoRegimenFiscal, no IdUsuario is taken from the session.
        /// </summary>
        public oResBasico ActualizaoUsosCFDI(oReqCatalogoUsosCFDI objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ActualizaoUsosCFDI(objRequest);

            return response;
        }

        /// <summary>
        /// Removes a UsosCFDI entry, forwarded unchanged.
        /// </summary>
        public oResBasico EliminaUsosCFDI(oReqCatalogoUsosCFDI objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.EliminaUsosCFDI(objRequest);

            return response;
        }
        //Fin Usos CFDI

        //Modelo
        public oResListadoBasico ListarModeloVehiculo()
        {
            // Parameterless vehicle model listing that returns oResListadoBasico. It calls
            // ListarModeloVehiculo, a different remote operation from ListaModeloVehiculo further
            // down, which takes a generic request.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico()
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.ListarModeloVehiculo();
            return response;
        }
        //Fin Modelo

        //Referencia
        public oResListadoReferencia ListarReferenciaModeloVehiculo()
        {
            // Parameterless reference listing for vehicle models, returned as
            // oResListadoReferencia, the same response type ListarReferenciaHomologacion uses.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoReferencia()
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.ListarReferenciaModeloVehiculo();
            return response;
        }
        //Fin Referencia

        //Modelo Vehiculo
        public oResListadoGenericoOfoResModeloVehiculoyOv15nO6 ListaModeloVehiculo(oReqListarGenerico objRequest)
        {
            // Generic listing of ModeloVehiculo entries, driven by oReqListarGenerico.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoGenericoOfoResModeloVehiculoyOv15nO6
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ListaModeloVehiculo(objRequest);

            return response;
        }

        /// <summary>
        /// Reads one ModeloVehiculo entry. oReqCatalogoModeloVehiculo is shared with the update and
        /// delete methods.
        /// </summary>
        public oResCatalogoModeloVehiculo ObtieneModeloVehiculo(oReqCatalogoModeloVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoModeloVehiculo
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ObtieneModeloVehiculo(objRequest);

            return response;
        }

        /// <summary>
        /// Updates a ModeloVehiculo entry, with IdUsuario taken from the session user before
        /// forwarding.
        /// </summary>
        public oResBasico ActualizaModeloVehiculo(oReqCatalogoModeloVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ActualizaModeloVehiculo(objRequest);

            return response;
        }

        /// <summary>
        /// Parameterless reference listing for Homologacion. It shares oResListadoReferencia with
        /// ListarReferenciaModeloVehiculo, so the guard reply has the same type in both.
        /// </summary>
        public oResListadoReferencia ListarReferenciaHomologacion()
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoReferencia()
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var response = client.ListarReferenciaHomologacion();
            return response;
        }

        /// <summary>
        /// Removes a ModeloVehiculo entry, forwarded with no user id added.
        /// </summary>
        public oResBasico EliminaModeloVehiculo(oReqCatalogoModeloVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.EliminaModeloVehiculo(objRequest);

            return response;
        }

        /// <summary>
        /// Parameterless listing from the remote ListarVehiculoEstado, returned as
        /// oResListadoBasico like ListarCoberturasVida and ListarModeloVehiculo.
        /// </summary>
        public oResListadoBasico ListarVehiculoEstado()
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico
                {
                    ResponseCode = "S01",
                };
            }

            Comunicacion.WCF_Mantenimiento.IMantenimiento client = Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            var response = client.ListarVehiculoEstado();

            return response;

        }
        //Fin Modelo Vehiculo
    }
}
