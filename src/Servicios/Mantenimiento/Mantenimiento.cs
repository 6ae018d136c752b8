/*
 * Exposes maintenance catalog reads, updates and deletes as the IMantenimiento implementation,
 * each method a thin pass-through to the client returned by
 * JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient(). Every method first calls
 * Usuarios.ValidaSesion(); when that returns true it answers at once with a new response built
 * only with ResponseCode "S01", and the remote service is not contacted. Otherwise the request is
 * forwarded, either as received or after being stamped with data from the oResLogin stored under
 * the ASP.NET session key "objUsuario". The client's response is returned as is. The methods read
 * and write no fields, so the session entry is the only shared input, and it must be populated
 * before any method that reads user data from it.
 */
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using JALBETIA.Web.Servicios.General;
using System.Web;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// Obtiene Paquetes
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoPaquetes ObtienePaquetes(oReqCargaPaquetes objRequest)
        {
            // The guard runs before anything else, so no session data is read and no client is
            // requested when ValidaSesion() returns true; the same guard opens every method below.
            if (Usuarios.ValidaSesion())
            {
                // Only ResponseCode is set on this early response; callers have to check it before
                // using any list it carries, since nothing else is filled in here.
                return new oResListadoPaquetes { ResponseCode = "S01" };
            }
            else
            {
                // The direct cast gives null when the session has no "objUsuario" entry, and
                // throws InvalidCastException if that entry holds an object of another type.
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                // The client is requested inside each call rather than kept in a field, so every
                // request goes through whatever GetClient() returns at that moment.
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // objRequest goes to the service exactly as received. There is no try/catch, so
                // any exception thrown by the client reaches the caller unchanged.
                oResListadoPaquetes ListadoPaquetes = client.ObtienePaquetes(objRequest);

                return ListadoPaquetes;
            }
        }

        /// <summary>
        /// Obtiene Aseguradoras
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoAseguradoras ObtieneAseguradoras(oReqListarGenerico objRequest)
        {
            // Same guarded pass-through as ObtienePaquetes, using the generic listing request that
            // ObtieneBancos, ObtieneLineaNegocio and ObtieneRangos also take.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoAseguradoras { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The request is not modified before the call, unlike ObtieneRangos, which stamps
                // IdUsuario on the same request type.
                oResListadoAseguradoras ListadoAseguradoras = client.ObtieneAseguradoras(objRequest);

                return ListadoAseguradoras;

            }

        }


        /// <summary>
        /// Obtiene Bancos
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoBanco ObtieneBancos(oReqListarGenerico objRequest)
        {
            // Guarded exactly like the methods above; a true result from ValidaSesion() yields an
            // oResListadoBanco with only "S01" set.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBanco { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The generic request goes to the service unchanged, so any user filtering depends
                // on what the caller filled in.
                oResListadoBanco ListadoBancos = client.ObtieneBancos(objRequest);

                return ListadoBancos;

            }
        }

        /// <summary>
        /// ListarLineaNegocio
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoLineaNegocio ListarLineaNegocio(oReqTipoReporte objRequest)
        {

            // Unlike ObtieneLineaNegocio, which takes the generic listing request, this
            // overload-like variant takes oReqTipoReporte, yet both return
            // oResListadoLineaNegocio.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoLineaNegocio { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The report-type request goes to the service's ListarLineaNegocio as received.
                oResListadoLineaNegocio ListadoLineaNegocio = client.ListarLineaNegocio(objRequest);

                return ListadoLineaNegocio;

            }
        }

        /// <summary>
        /// ObtieneLineaNegocio
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoLineaNegocio ObtieneLineaNegocio(oReqListarGenerico objRequest)
        {

            // Guard as above; the early response is a fresh oResListadoLineaNegocio with only
            // "S01".
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoLineaNegocio { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Forwards the generic request to the service's ObtieneLineaNegocio without
                // stamping any user data.
                oResListadoLineaNegocio ListadoLineaNegocio = client.ObtieneLineaNegocio(objRequest);

                return ListadoLineaNegocio;

            }
        }

        /// <summary>
        /// ListarCoberturas
        /// </summary>
        /// <returns></returns>
        public oResListadoBasico ListarCoberturas()
        {
            // Parameterless listing: apart from the guard, it does not touch the session at all.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The service call takes no arguments, so the list does not depend on who is
                // logged in, as far as this method is concerned.
                oResListadoBasico ListarCoberturas = client.ListarCoberturas();

                return ListarCoberturas;

            }
        }

        /// <summary>
        /// obtiene coberturas
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoCoberturas ObtieneCoberturas(oReqCoberturas objRequest)
        {

            // Same guard; the early answer is an oResListadoCoberturas with only "S01".
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoCoberturas { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The coverage request is forwarded unchanged.
                oResListadoCoberturas ListadoCoberturas = client.ObtieneCoberturas(objRequest);

                return ListadoCoberturas;

            }
        }

        /// <summary>
        /// ListarDistribuidor
        /// </summary>
        /// <param name="Programa"></param>
        /// <returns></returns>
        public oResListadoBasico ListarDistribuidor(int Programa)
        {
            // The Programa argument takes part in neither the guard nor the remote call below.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The remote ListarDistribuidor takes no arguments, so the list returned is the
                // same whatever Programa is passed.
                oResListadoBasico ListarDistribuidor = client.ListarDistribuidor();

                return ListarDistribuidor;

            }
        }

        /// <summary>
        /// Obtiene Distribuidor
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoDistribuidor ObtieneDistribuidor(oReqDistribuidor objRequest)
        {

            // Guard as above; nothing else runs when ValidaSesion() returns true.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoDistribuidor { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The distributor request reaches the service as the caller built it.
                oResListadoDistribuidor ListadoDistribuidor = client.ObtieneDistribuidor(objRequest);

                return ListadoDistribuidor;

            }
        }

        /// <summary>
        /// Obtiene Distribuidor Admin
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoDistribuidor ObtieneDistribuidorAdmin(oReqAdminDist objRequest)
        {

            // This and the next two methods share oReqAdminDist and all stamp the session user's
            // id before calling the service.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoDistribuidor { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // IdUsuario is overwritten from the session user, so whatever the caller set is
                // replaced; with no session entry objUsuario is null and this line throws
                // NullReferenceException before any remote call.
                objRequest.IdUsuario = objUsuario.IdUsuario;

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The service receives the request with the session user's id in place.
                oResListadoDistribuidor ListadoDistribuidor = client.ObtieneDistribuidorAdmin(objRequest);

                return ListadoDistribuidor;

            }
        }

        /// <summary>
        /// Obtiene Distribuidor Linea Negocio
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoDistribuidor ObtieneDistribuidorLineaNegocio(oReqAdminDist objRequest)
        {

            // Same shape as ObtieneDistribuidorAdmin, differing only in the remote operation
            // called.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoDistribuidor { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // Replaces any caller-supplied IdUsuario; a null session user throws here, before
                // the client is requested.
                objRequest.IdUsuario = objUsuario.IdUsuario;

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Calls the business-line variant of the distributor query with the stamped
                // request.
                oResListadoDistribuidor ListadoDistribuidor = client.ObtieneDistribuidorLineaNegocio(objRequest);

                return ListadoDistribuidor;

            }
        }
        /// <summary>
        /// Obtiene Distribuidores Extranet Linea Negocio
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListarDistribuidorExtranet ObtieneDistribuidoresExtranetLineaNegocio(oReqAdminDist objRequest)
        {

            // Returns oResListarDistribuidorExtranet rather than oResListadoDistribuidor, though
            // it takes the same oReqAdminDist as the two methods above.
            if (Usuarios.ValidaSesion())
            {
                return new oResListarDistribuidorExtranet { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // The session user's id is written onto the request; the same null-session
                // behavior as above applies.
                objRequest.IdUsuario = objUsuario.IdUsuario;

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The stamped request goes to the extranet distributor query and its response is
                // returned untouched.
                oResListarDistribuidorExtranet ListadoDistribuidor = client.ObtieneDistribuidoresExtranetLineaNegocio(objRequest);

                return ListadoDistribuidor;

            }
        }

        /// <summary>
        /// obtiene programas por distribuidor
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoPrograma ObtienePrograma(oReqPrograma objRequest)
        {

            // Guard as above; the early response is an oResListadoPrograma with only "S01".
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoPrograma { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The program request is forwarded without stamping user data.
                oResListadoPrograma ListadoPrograma = client.ObtienePrograma(objRequest);

                return ListadoPrograma;

            }
        }

        /// <summary>
        /// obtiene programas por admin
        /// </summary>
        /// <returns></returns>
        public oResListadoPrograma ObtieneProgramaAdmin()
        {

            // Parameterless, like ObtieneProgramaAdmin's remote counterpart; the session is read
            // only by the guard.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoPrograma { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // No request object is sent, so the result cannot vary with the caller's input.
                oResListadoPrograma ListadoPrograma = client.ObtieneProgramaAdmin();

                return ListadoPrograma;

            }
        }
        /// <summary>
        /// Obtiene Codigo Postal
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoCodigosPost ObtieneCodigosPost(oReqCodigoPostal objRequest)
        {

            // Guard as above; on a true result no postal code lookup is made.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoCodigosPost { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The postal code request is forwarded as received.
                oResListadoCodigosPost ListadoCodigosPost = client.ObtieneCodigosPost(objRequest);

                return ListadoCodigosPost;

            }
        }

        /// <summary>
        /// Obtiene Subsidios
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoSubsidios ObtieneSubsidios(oReqSubsidios objRequest)
        {

            // Same guarded pass-through shape as ObtieneCodigosPost.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoSubsidios { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The subsidy request goes to the service unchanged.
                oResListadoSubsidios ListadoSubsidios = client.ObtieneSubsidios(objRequest);

                return ListadoSubsidios;

            }
        }

        /// <summary>
        /// Obtiene Rangos de Polizas
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResListadoRangosPolizas ObtieneRangos(oReqListarGenerico objRequest)
        {
            // The only method taking oReqListarGenerico that stamps the session user's id before
            // forwarding.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoRangosPolizas { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites IdUsuario on the shared generic request type; throws
                // NullReferenceException when the session has no "objUsuario" entry.
                objRequest.IdUsuario = objUsuario.IdUsuario;


                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The service receives the request with IdUsuario taken from the session.
                oResListadoRangosPolizas ListadoRangos = client.ObtieneRangos(objRequest);

                return ListadoRangos;

            }
        }
        /// <summary>
        /// ListarEstados
        /// </summary>
        /// <returns></returns>
        public oResListadoBasico ListarEstados()
        {
            // Parameterless list; apart from the guard, no session access.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Plain remote listing with no input.
                oResListadoBasico ListarEstados = client.ListarEstados();

                return ListarEstados;

            }
        }
        /// <summary>
        /// ListarZonas
        /// </summary>
        /// <returns></returns>
        public oResListadoBasico ListarZonas()
        {
            // Same parameterless guarded pattern as ListarEstados.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Returns the service's list unchanged.
                oResListadoBasico ListarZonas = client.ListarZonas();

                return ListarZonas;

            }
        }
        /// <summary>
        /// ListarIVA
        /// </summary>
        /// <returns></returns>
        public oResListadoBasico ListarIVA()
        {
            // Same parameterless guarded pattern.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Plain remote listing with no input.
                oResListadoBasico ListarIVA = client.ListarIVA();

                return ListarIVA;

            }
        }
        /// <summary>
        /// ListarAseguradoras
        /// </summary>
        /// <returns></returns>
        public oResListadoBasico ListarAseguradoras()
        {
            // Parameterless list, distinct from ObtieneAseguradoras, which takes a generic request
            // and returns oResListadoAseguradoras.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Returns the service's oResListadoBasico as is.
                oResListadoBasico ListarAseguradoras = client.ListarAseguradoras();

                return ListarAseguradoras;

            }
        }
        /// <summary>
        /// ListarProgramas
        /// </summary>
        /// <returns></returns>
        public oResListadoBasico ListarProgramas()
        {
            // Parameterless list, distinct from ObtienePrograma and ObtieneProgramaAdmin, which
            // return oResListadoPrograma.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Plain remote listing with no input.
                oResListadoBasico ListarProgramas = client.ListarProgramas();

                return ListarProgramas;

            }
        }
        /// <summary>
        /// ListarSubramos
        /// </summary>
        /// <returns></returns>
        public oResListadoBasico ListarSubramos()
        {
            // Same parameterless guarded pattern.
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Returns the service's list unchanged.
                oResListadoBasico ListarSubramos = client.ListarSubramos();

                return ListarSubramos;

            }
        }
        /// <summary>
        /// Parameterless guarded listing that returns the service's ListarCatalogos result
        /// directly; the session is read only by ValidaSesion().
        /// </summary>
        public oResListadoBasico ListarCatalogos()
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResListadoBasico { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Plain remote listing with no input.
                oResListadoBasico ListarCatalogos = client.ListarCatalogos();

                return ListarCatalogos;

            }
        }

        /// <summary>
        /// Fetches one insurer catalog entry: same guard, then the request is forwarded with no
        /// user stamping.
        /// </summary>
        public oResCatalogoAseguradora ObtieneAseguradorasPorId(oReqCatalogoAseguradora objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoAseguradora { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The lookup request reaches the service as the caller built it.
                oResCatalogoAseguradora CatalogoAseguradora = client.ObtieneAseguradorasPorId(objRequest);

                return CatalogoAseguradora;

            }
        }

        /// <summary>
        /// Obtiene LineaNegocioPorID
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResCatalogoLineaNegocio ObtieneLineaNegocioPorId(oReqCatalogolineaNegocio objRequest)
        {

            // Guard as above; the early response is an oResCatalogoLineaNegocio with only "S01".
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoLineaNegocio { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The request is forwarded unchanged; the update counterpart, by contrast, fills
                // five ids from the session.
                oResCatalogoLineaNegocio CatalogoLineaNegocio = client.ObtieneLineaNegocioPorId(objRequest);

                return CatalogoLineaNegocio;

            }
        }
        /// <summary>
        /// Bank lookup by request, same guarded pass-through as ObtieneAseguradorasPorId.
        /// </summary>
        public oResCatalogoBancos ObtieneBancosPorId(oReqCatalogoBanco objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoBancos { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Forwards the bank lookup request as received.
                oResCatalogoBancos CatalogoBancos = client.ObtieneBancosPorId(objRequest);

                return CatalogoBancos;

            }
        }

        /// <summary>
        /// Update of an insurer entry: stamps the session user's id, rewrites UrlImagen into a path
        /// under the configured image folder when needed, then forwards.
        /// </summary>
        public oResBasico ActualizaCatalogoAseguradoras(oReqCatalogoAseguradora objRequest)
        {
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites IdUsuario; a null session user throws here, before the image path is
                // touched.
                objRequest.IdUsuario = objUsuario.IdUsuario;

                // If UrlImagen already contains the "urlImagenAseguradoras" app setting it is left
                // as is. Otherwise it becomes "../" + setting + the text from its last '/' onward
                // (or the whole value when it has no '/'). With setting "img/aseg" and UrlImagen
                // "C:/tmp/logo.png", LastIndexOf('/') is 6, giving "../img/aseg/logo.png". A null
                // UrlImagen or a missing setting throws NullReferenceException.
                if (!objRequest.UrlImagen.Contains(System.Configuration.ConfigurationManager.AppSettings["urlImagenAseguradoras"].ToString()))
                    objRequest.UrlImagen = "../" + System.Configuration.ConfigurationManager.AppSettings["urlImagenAseguradoras"].ToString() + objRequest.UrlImagen.Substring(objRequest.UrlImagen.IndexOf('/') > -1 ? objRequest.UrlImagen.LastIndexOf('/') : 0);

                // The client is requested only after the request has been fully adjusted, so a
                // throw above means no remote call is made.
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The service receives the stamped user id and the possibly rewritten image path.
                oResBasico ActualizaCatalogos = client.ActualizaCatalogoAseguradoras(objRequest);

                return ActualizaCatalogos;

            }
        }
        /// <summary>
        /// ActualizaLineaNegocio
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResBasico ActualizaCatalogoLineaNegocio(oReqCatalogolineaNegocio objRequest)
        {

            // Update of a business line: unlike the other updates, it fills five ids from the
            // session user, not just IdUsuario.
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = objUsuario.IdUsuario;
                // These four ids come from the user's current selections, so the update is tied to
                // whatever company, issuer, program and distributor the session has selected. If
                // any selection is null, the matching line throws NullReferenceException and the
                // service is not called.
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The request is sent with every stamped id in place, overriding any the caller
                // supplied.
                oResBasico ActualizaCatalogos = client.ActualizaCatalogoLineaNegocio(objRequest);

                return ActualizaCatalogos;

            }
        }
        /// <summary>
        /// ActualizaCatalogoBanco
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResBasico ActualizaCatalogoBanco(oReqCatalogoBanco objRequest)
        {

            // Update of a bank entry; only IdUsuario is taken from the session.
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // Replaces any caller-supplied IdUsuario; throws when the session holds no user.
                objRequest.IdUsuario = objUsuario.IdUsuario;

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Forwards the stamped request and returns the service's oResBasico.
                oResBasico ActualizaCatalogos = client.ActualizaCatalogoBanco(objRequest);

                return ActualizaCatalogos;

            }
        }
        /// <summary>
        /// EliminarCatalogoAseguradoras
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResBasico EliminaCatalogoAseguradoras(oReqCatalogoAseguradora objRequest)
        {
            // Deletes do not stamp the session user: the request is forwarded exactly as received.
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Returns the service's oResBasico without inspecting it.
                oResBasico EliminaCatalogos = client.EliminaCatalogoAseguradoras(objRequest);

                return EliminaCatalogos;

            }
        }
        /// <summary>
        /// EliminarCatalogoBanco
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResBasico EliminaCatalogoBancos(oReqCatalogoBanco objRequest)
        {
            // Same unstamped delete pattern as EliminaCatalogoAseguradoras.
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {
                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Forwards the bank delete request unchanged.
                oResBasico EliminaCatalogos = client.EliminaCatalogoBancos(objRequest);

                return EliminaCatalogos;

            }
        }
        /// <summary>
        /// EliminaCatalogoLineasNeg
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResBasico EliminaCatalogoLineasNeg(oReqCatalogolineaNegocio objRequest)
        {
            // Same unstamped delete pattern for business lines.
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The request goes to the service as the caller built it.
                oResBasico EliminaCatalogos = client.EliminaCatalogoLineasNeg(objRequest);

                return EliminaCatalogos;

            }
        }
        /// <summary>
        /// Obtiene CoberturasPorId
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResCatalogoCoberturas ObtieneCoberturasPorId(oReqCatalogoCoberturas objRequest)
        {

            // Coverage lookup: guarded pass-through with no user stamping.
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoCoberturas { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Forwards the lookup request unchanged.
                oResCatalogoCoberturas CatalogoCoberturas = client.ObtieneCoberturasPorId(objRequest);

                return CatalogoCoberturas;

            }
        }
        /// <summary>
        /// ActualizaCoberturas
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResBasico ActualizaCatalogoCobertura(oReqCatalogoCoberturas objRequest)
        {

            // Coverage update: stamps IdUsuario only, like ActualizaCatalogoBanco.
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {
                oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites any caller-supplied IdUsuario; a null session user throws before the
                // client is requested.
                objRequest.IdUsuario = objUsuario.IdUsuario;

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Sends the stamped request and returns the service's result.
                oResBasico ActualizaCatalogos = client.ActualizaCatalogoCobertura(objRequest);

                return ActualizaCatalogos;

            }
        }
        /// <summary>
        /// EliminaCatalogoCoberturas
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResBasico EliminaCatalogoCoberturas(oReqCatalogoCoberturas objRequest)
        {
            // Coverage delete, forwarded without user stamping like the other deletes.
            if (Usuarios.ValidaSesion())
            {
                return new oResBasico { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // Returns the service's oResBasico untouched.
                oResBasico EliminaCatalogos = client.EliminaCatalogoCoberturas(objRequest);

                return EliminaCatalogos;

            }
        }
        /// <summary>
        /// ObtieneCatalogoDistribuidorPorId
        /// </summary>
        /// <param name="objRequest"></param>
        /// <returns></returns>
        public oResCatalogoDistribuidor ObtieneCatalogoDistribuidorPorId(oReqCatalogoDistribuidor objRequest)
        {

            // Distributor catalog lookup, the same guarded pass-through as the other PorId
            // methods.
            if (Usuarios.ValidaSesion())
            {
                return new oResCatalogoDistribuidor { ResponseCode = "S01" };
            }
            else
            {

                var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

                // The request goes to the service unchanged and its response is returned as is.
                oResCatalogoDistribuidor CatalogoDistribuidor = client.ObtieneCatalogoDistribuidorPorId(objRequest);

                return CatalogoDistribuidor;

            }
        }
    }
}
