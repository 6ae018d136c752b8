/*
 * Exposes catalog maintenance operations as a thin pass-through from the web layer to the backend
 * WCF maintenance client. Each method first calls General.Usuarios.ValidaSesion(). When that
 * returns true, the method answers at once with a new response carrying ResponseCode S01 and never
 * reaches the backend. Otherwise it gets a client from
 * Comunicacion.Mantenimiento.Mantenimiento.GetClient(), forwards the request and returns the
 * backend's response object as is. Every Actualiza* method first copies IdUsuario from the
 * oResLogin stored in the ASP.NET session under objUsuario, and the program and brand updates also
 * rewrite an image path against the urlImagen app setting.
 */
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Web.UI;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// Saves a distributor catalog entry. The request object sent to the backend is the
        /// caller's own instance, so any IdUsuario the caller supplied is replaced by the session
        /// user's id before forwarding.
        /// </summary>
        public oResBasico ActualizaCatalogoDistribuidor(oReqCatalogoDistribuidor objRequest)
        {
            // The S01 response is a fresh object with only ResponseCode set, and all other members
            // keep their defaults. Callers must therefore test ResponseCode before reading any
            // data. This check has to stay ahead of the session read below.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            // If the session has no objUsuario entry, the cast yields null and the next line
            // throws NullReferenceException. An entry of another type makes the cast itself throw
            // InvalidCastException.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            // A client is requested from the shared factory on every call. Exceptions raised by
            // the backend call are not caught anywhere in this method and propagate to the service
            // host.
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaCatalogoDistribuidor(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Deletion forwards the request without stamping IdUsuario, so the backend receives
        /// whatever user id the caller put in the request, if any.
        /// </summary>
        public oResBasico EliminaCatalogoDistribuidor(oReqCatalogoDistribuidor objRequest)
        {

            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaCatalogoDistribuidor(objRequest);
            return objResponse;

        }

        
        
        //CATALOGO PROGRAMAS
        public oResCatalogoPrograma ObtieneCatalogoProgramaPorId(oReqCatalogoPrograma objRequest)
        {
            // This read-only lookup needs no user stamping, and the request passes through
            // untouched.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoPrograma() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoPrograma objResponse = clientWCF.ObtieneCatalogoProgramaPorId(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaCatalogoPrograma(oReqCatalogoPrograma objRequest)
        {
            // Program updates follow the same order as the other Actualiza methods: session check,
            // user stamp, then the image-path rewrite before the backend call, so the backend
            // stores the rewritten path.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            // Let S be the urlImagen setting. For "uploads/tmp/logo.png" without S, IndexOf('/')
            // is 7, so the substring starts at LastIndexOf('/') = 11, giving "/logo.png" and the
            // result "../" + S + "/logo.png". For "logo.png" the substring starts at 0, giving
            // "../" + S + "logo.png". A path already containing S is left as is, so saving twice
            // does not rewrite again. A null urlImagen, or a missing setting (AppSettings returns
            // null), throws NullReferenceException.
            if (!(objRequest.urlImagen.Contains(ConfigurationManager.AppSettings["urlImagen"].ToString()))) objRequest.urlImagen = "../" + ConfigurationManager.AppSettings["urlImagen"].ToString() + objRequest.urlImagen.Substring(objRequest.urlImagen.IndexOf('/') > -1 ? objRequest.urlImagen.LastIndexOf('/') : 0);

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // The backend receives the rewritten urlImagen together with the stamped IdUsuario.
            oResBasico objResponse = clientWCF.ActualizaCatalogoPrograma(objRequest);
            return objResponse;
        }
        public oResBasico EliminaCatalogoPrograma(oReqCatalogoPrograma objRequest)
        {
            // Program deletion passes the request through as received, without user stamping or
            // path rewriting.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaCatalogoPrograma(objRequest);
            return objResponse;
        }

        
        
        //CATALOGO PROMOCIONES
        public oResListadoBasico ListarPromocion()
        {
            // Takes no request, so nothing can be stamped; it calls the backend's
            // ListarPromociones operation and relays its list.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarPromociones();
            return objResponse;
        }
        public oResListadoPromociones ObtienePromociones(oReqPromociones objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoPromociones() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // The request is forwarded exactly as the caller built it; no field is altered before
            // the call.
            oResListadoPromociones objResponse = clientWCF.ObtienePromociones(objRequest);
            return objResponse;
        }
        public oResCatalogoPromociones ObtieneCatalogoPromocionesPorId(oReqCatalogoPromociones objRequest)
        {
            // Promotion lookup by id; a session failure yields an oResCatalogoPromociones whose
            // only set member is ResponseCode.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoPromociones() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoPromociones objResponse = clientWCF.ObtieneCatalogoPromocionesPorId(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaCatalogoPromociones(oReqCatalogoPromociones objRequest)
        {
            // Promotion saves take the same path as the other Actualiza methods but have no image
            // rewrite, so any URL fields reach the backend unchanged.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaCatalogoPromociones(objRequest);
            return objResponse;
        }
        public oResBasico EliminaCatalogoPromociones(oReqCatalogoPromociones objRequest)
        {
            // Promotion deletion forwards the request without attaching the session user.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaCatalogoPromociones(objRequest);
            return objResponse;
        }

        
      
        //CATALOGO CP

        public oResListadoBasico ListarCodigoPostal()
        {
            // Lists postal codes with no input; the S01 short-circuit returns an oResListadoBasico
            // so callers handle both outcomes through one type.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarCodigoPostal();
            return objResponse;
        }
        public oResCatalogoCodigoPostal ObtieneCatalogoCodigosPPorId(oReqCatalogosCodigoPostal objRequest)
        {
            // Lookup of one postal-code entry; the request type is shared with the update and
            // delete methods below.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoCodigoPostal() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoCodigoPostal objResponse = clientWCF.ObtieneCatalogoCodigosPPorId(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaCatalogoCodigoP(oReqCatalogosCodigoPostal objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The session user's id overrides the request's IdUsuario before the postal-code save
            // is forwarded.
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaCatalogoCodigoP(objRequest);
            return objResponse;
        }
        public oResBasico EliminaCatalogoCodigoPostal(oReqCatalogosCodigoPostal objRequest)
        {

            // Postal-code deletion is relayed unchanged, and the backend's oResBasico, including
            // its own ResponseCode, is returned as is.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaCatalogoCodigoPostal(objRequest);
            return objResponse;
        }

        
        //CATALOGO SUBSIDIOS
        public oResCatalogoSubsidioM ObtieneCatalogoSubsidiosMPorId(oReqCatalogosSubsidiosM objRequest)
        {
            // Subsidy lookup; the same oReqCatalogosSubsidiosM type is used for reading, saving
            // and deleting.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoSubsidioM() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoSubsidioM objResponse = clientWCF.ObtieneCatalogoSubsidiosMPorId(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaCatalogoSubsidiosM(oReqCatalogosSubsidiosM objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // As with the other saves, this line throws if the session entry is absent even though
            // ValidaSesion returned false.
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaCatalogoSubsidiosM(objRequest);
            return objResponse;
        }
        public oResBasico EliminaCatalogoSubsidiosM(oReqCatalogosSubsidiosM objRequest)
        {
            // Subsidy deletion sends the request without the session user id.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaCatalogoSubsidiosM(objRequest);
            return objResponse;
        }

       

        
        //CATALOGO RANGOS 

        public oResCatalogoRangoP ObtieneCatalogoRangosPorId(oReqCatalogosRangoIdP objRequest)
        {
            // The lookup takes oReqCatalogosRangoIdP, a different request type from the
            // oReqCatalogosRangoP used by the update and delete methods below.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoRangoP() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoRangoP objResponse = clientWCF.ObtieneCatalogoRangosPorId(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaCatalogoRangoP(oReqCatalogosRangoP objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The range save is stamped with the session user before forwarding; no other field is
            // changed.
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaCatalogoRangoP(objRequest);
            return objResponse;

        }
        public oResBasico EliminaCatalogoRangoP(oReqCatalogosRangoP objRequest)
        {

            // Range deletion relays the request unchanged to the backend.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaCatalogoRangoP(objRequest);
            return objResponse;

        }


        
        //CATALOGO_TIPO_EMISOR_CREDITO
        public oResListadoBasico ListarEmisor()
        {
            // Relays the backend's issuer list; there is no request to validate or stamp.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarEmisor();
            return objResponse;
        }

        //Programas
        public oResListadoBasico ListarMarcaAdmin()
        {
            // Parameterless listing; only the session check stands between the caller and the
            // backend.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarMarcaAdmin();
            return objResponse;
        }
        public oResListadoBasico ListarProgramasAdmin(oReqAdmin objRequest)
        {
            // The oReqAdmin request is passed through without adding the session user, so any
            // filtering depends only on what the caller sent.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarProgramasAdmin(objRequest);
            return objResponse;
        }
        public oResListadoBasico ListarPerfiles()
        {
            // Relays the profile list from the backend; a session failure returns an empty
            // oResListadoBasico with S01.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarPerfiles();
            return objResponse;
        }


        //CATALOGO_MARCA
        public oResListadoBasico ListarMarcas()
        {
            // ListarMarcas and ListarPorMarcas below map to two distinct backend operations with
            // the same shape and no input.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarMarcas();
            return objResponse;
        }
        public oResListadoBasico ListarPorMarcas()
        {
            // Parameterless like ListarMarcas, but it calls the backend's ListarPorMarcas
            // operation instead.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarPorMarcas();
            return objResponse;
        }
        public oResListadoGenericoOfoResMarcayOv15nO6 ListarMarca(oReqListarMarca objRequest)
        {

            // The S01 short-circuit builds the same generic list response type the backend
            // returns, so the method's signature holds in both cases.
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResMarcayOv15nO6() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResMarcayOv15nO6 objResponse = clientWCF.ListarMarca(objRequest);
            return objResponse;
        }
        public oResCatalogoMarca ObtieneMarca(oReqCatalogoMarca objRequest)
        {
            // Brand lookup by request; there is no stamping or path handling on reads.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoMarca() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoMarca objResponse = clientWCF.ObtieneMarca(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaMarca(oReqCatalogoMarca objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The brand save stamps the user first and then normalizes UrlLogo before the call.
            objRequest.IdUsuario = objUsuario.IdUsuario;

            // Applies the same rule as the program image to UrlLogo: a logo path lacking the
            // configured folder keeps only its last segment, slash included when present, and is
            // prefixed with "../" and the setting. A null UrlLogo throws here.
            if (!(objRequest.UrlLogo.Contains(ConfigurationManager.AppSettings["urlImagen"].ToString()))) objRequest.UrlLogo = "../" + ConfigurationManager.AppSettings["urlImagen"].ToString() + objRequest.UrlLogo.Substring(objRequest.UrlLogo.IndexOf('/') > -1 ? objRequest.UrlLogo.LastIndexOf('/') : 0);

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaMarca(objRequest);
            return objResponse;
        }
        public oResBasico EliminaMarca(oReqCatalogoMarca objRequest)
        {

            // Brand deletion forwards the request without stamping or rewriting the logo path.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaMarca(objRequest);
            return objResponse;

        }

        
        //CATALOGO_SUBRAMO
        public oResListadoGenericoOfoResSubramoyOv15nO6 ListarSubramo(oReqListarSubramo objRequest)
        {
            // Paged or filtered subramo listing is delegated entirely to the backend through
            // oReqListarSubramo.
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResSubramoyOv15nO6() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResSubramoyOv15nO6 objResponse = clientWCF.ListarSubramo(objRequest);
            return objResponse;
        }
        public oResCatalogoSubramo ObtieneSubramo(oReqCatalogoSubramo objRequest)
        {
            // Subramo lookup passes the request straight through.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoSubramo() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoSubramo objResponse = clientWCF.ObtieneSubramo(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaSubramo(oReqCatalogoSubramo objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // Unlike the program and brand saves, there is no image-path rewrite for subramos;
            // only IdUsuario is changed.
            objRequest.IdUsuario = objUsuario.IdUsuario;
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaSubramo(objRequest);
            return objResponse;
        }
        public oResBasico EliminaSubramo(oReqCatalogoSubramo objRequest)
        {
            // Subramo deletion relays the request as received.
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.EliminaSubramo(objRequest);
            return objResponse;
        }


        
        //CATALOGO_CONTRIBUYENTE
        public oResListadoBasico ListarContribuyentes()
        {
            // The parameterless taxpayer list is distinct from ListarContribuyente below, which
            // takes a request.
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = clientWCF.ListarContribuyentes();
            return objResponse;
        }
        public oResListadoGenericoOfoResContribuyenteyOv15nO6 ListarContribuyente(oReqListarContribuyente objRequest)
        {
            // Request-driven taxpayer listing; the S01 result uses the generic list type so both
            // outcomes share one response shape.
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResContribuyenteyOv15nO6() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResContribuyenteyOv15nO6 objResponse = clientWCF.ListarContribuyente(objRequest);
            return objResponse;
        }
        public oResCatalogoContribuyente ObtieneContribuyente(oReqCatalogoContribuyente objRequest)
        {
            // Single taxpayer lookup; the request is not modified.
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoContribuyente() { ResponseCode = "S01" };
            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoContribuyente objResponse = clientWCF.ObtieneContribuyente(objRequest);
            return objResponse;
        }
        public oResBasico ActualizaContribuyente(oReqCatalogoContribuyente objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The taxpayer save overwrites IdUsuario with the session user's id, then forwards and
            // returns the backend result unchanged.
            objRequest.IdUsuario = objUsuario.IdUsuario;

            Comunicacion.WCF_Mantenimiento.IMantenimiento clientWCF = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = clientWCF.ActualizaContribuyente(objRequest);
            return objResponse;
        }

       
    }
}
