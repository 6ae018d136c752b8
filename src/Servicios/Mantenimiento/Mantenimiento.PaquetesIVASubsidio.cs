/*
 * Forwards catalog maintenance calls from the web layer to the maintenance WCF service, with one
 * method per service operation. Every method first calls ValidaSesion. When it returns true, the
 * method returns a new response holding only ResponseCode "S01" and never contacts the service.
 * Otherwise it gets a client from JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient,
 * calls the matching operation with the caller's request, and returns the service's response
 * unchanged. Some methods first copy IdUsuario from the oResLogin stored in the ASP.NET session
 * under "objUsuario" into the request, so that session entry must exist before those calls run.
 */
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using System.Web;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using WCF_Mantenimiento = JALBETIA.Comunicacion.WCF_Mantenimiento;
using static JALBETIA.Web.Servicios.General.Usuarios;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// Parameterless listing: no request object and no user id go to the service. When
        /// ValidaSesion rejects the call, the caller gets an oResListadoBasico carrying only
        /// ResponseCode "S01" and no list data, so callers should check ResponseCode before reading
        /// items.
        /// </summary>
        public oResListadoBasico ListarPaquete()
        {
            // A true result means the method returns here; nothing below runs and the session is
            // not read.
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            // The client is obtained inside the method on each call, and this method keeps no
            // client between calls.
            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarPaquete();
            return objResponse;
        }

        /// <summary>
        /// Same parameterless pattern as ListarPaquete, forwarded to the service's
        /// ListarUsoSubramo.
        /// </summary>
        public oResListadoBasico ListarUsoSubramo()
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarUsoSubramo();
            return objResponse;
        }

        /// <summary>
        /// Same parameterless pattern, forwarded to ListarMarcaSubmarca with the service response
        /// returned as is.
        /// </summary>
        public oResListadoBasico ListarMarcaSubmarca()
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarMarcaSubmarca();
            return objResponse;
        }

        /// <summary>
        /// Writes the session user's IdUsuario into the request's iIdUsuario before forwarding, so
        /// any value the caller put there is replaced. For example, a request built with iIdUsuario
        /// 0 by a session user whose IdUsuario is 15 reaches the service with 15.
        /// </summary>
        public oResBasico AddAseguradora(oReqCoberturasAseguradora objRequest)
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            // The client is created before the session is read, so a failed session read happens
            // after GetClient has already run.
            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // This assumes the session holds an oResLogin under "objUsuario" once ValidaSesion has
            // let the call through. A missing entry would make objUsuario null and throw on the
            // next line.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objUsuario.IdUsuario;
            var objResponse = client.AddAseguradora(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Mirrors AddAseguradora with the same request type and the same iIdUsuario stamping from
        /// the session, but forwards to DropAseguradora.
        /// </summary>
        public oResBasico DropAseguradora(oReqCoberturasAseguradora objRequest)
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objUsuario.IdUsuario;
            var objResponse = client.DropAseguradora(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Passes the oReqListarGenerico filter through without setting a user id.
        /// ListaConstanteVida and ListaRangosPolizaVida take the same request type but stamp one
        /// first.
        /// </summary>
        public oResListadoGenericoOfoResIVAyOv15nO6  ListaIVA(oReqListarGenerico objRequest)
        {
            if (ValidaSesion())
                return new oResListadoGenericoOfoResIVAyOv15nO6  { ResponseCode = "S01" };   

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListaIVA(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads one VAT catalog entry: the request is forwarded unmodified and the service's
        /// oResCatalogoIVA is returned without changes.
        /// </summary>
        public oResCatalogoIVA ObtieneIVA(oReqCatalogoIVA objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoIVA { ResponseCode = "S01" };   

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneIVA(objRequest);
            return objResponse;
        }

        /// <summary>
        /// The session user's id goes into IdUsuario before the client is obtained. The two steps
        /// share no state, so swapping their order would not change what the service receives.
        /// </summary>
        public oResBasico ActualizaIVA(oReqCatalogoIVA objRequest)
        {
            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };  
            
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario; 

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaIVA(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Unlike ActualizaIVA, this delete forwards the request without setting IdUsuario, so
        /// whatever the caller placed in that field reaches the service.
        /// </summary>
        public  oResBasico EliminaIVA(oReqCatalogoIVA objRequest)
        {

            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
             
            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaIVA(objRequest);
            return objResponse;

        }

        /// <summary>
        /// Parameterless listing that returns the basic oResListadoBasico shape. ListaTipoSubsidio
        /// is the filtered variant with a typed result.
        /// </summary>
        public oResListadoBasico ListarTipoSubsidio()
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarTipoSubsidio();
            return objResponse;
        }

        /// <summary>
        /// Filtered listing: the request is forwarded untouched, with no user id added.
        /// </summary>
        public oResListadoGenericoOfoResTipoSubsidioyOv15nO6 ListaTipoSubsidio(oReqListarGenerico objRequest)
        {
            if (ValidaSesion())
                return new oResListadoGenericoOfoResTipoSubsidioyOv15nO6 { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListaTipoSubsidio(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads one subsidy-type entry. The request goes unmodified, and an early "S01" response
        /// carries no entry data.
        /// </summary>
        public oResCatalogoTipoSubsidio ObtieneTipoSubsidio(oReqCatalogoTipoSubsidio objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoTipoSubsidio { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneTipoSubsidio(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Uses the same stamp-then-forward sequence as ActualizaIVA: IdUsuario comes from the
        /// session before the oReqCatalogoTipoSubsidio is sent.
        /// </summary>
        public oResBasico ActualizaTipoSubsidio(oReqCatalogoTipoSubsidio objRequest)
        {
            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaTipoSubsidio(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the delete request as the caller built it; IdUsuario is not set here.
        /// </summary>
        public oResBasico EliminaTipoSubsidio(oReqCatalogoTipoSubsidio objRequest)
        {

            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaTipoSubsidio(objRequest);
            return objResponse;

        }

        /// <summary>
        /// One of the list calls that carries the user: the session's IdUsuario is written into the
        /// filter before it is sent.
        /// </summary>
        public oResListadoGenericoOfoResConstanteVidayOv15nO6 ListaConstanteVida(oReqListarGenerico objRequest)
        {
            if (ValidaSesion())
                return new oResListadoGenericoOfoResConstanteVidayOv15nO6 { ResponseCode = "S01" };

            // The statement after this read sets IdUsuario by casting the request to oFiltros
            // rather than through the oReqListarGenerico type directly.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            ((oFiltros)objRequest).IdUsuario = objUsuario.IdUsuario;

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListaConstanteVida(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads one life-constant entry. The request is passed through and the
        /// oResCatalogoConstanteVida is returned unchanged.
        /// </summary>
        public oResCatalogoConstanteVida ObtieneConstanteVida(oReqCatalogoConstanteVida objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoConstanteVida { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneConstanteVida(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Overwrites the request's IdUsuario with the session user's id, then forwards the update.
        /// </summary>
        public oResBasico ActualizaConstanteVida(oReqCatalogoConstanteVida objRequest)
        {
            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaConstanteVida(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the delete unchanged; no session read happens, so a missing "objUsuario" entry
        /// does not affect this call.
        /// </summary>
        public oResBasico EliminaConstanteVida(oReqCatalogoConstanteVida objRequest)
        {

            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaConstanteVida(objRequest);
            return objResponse;

        }

        /// <summary>
        /// Parameterless listing forwarded to ListarProgramaAseguradora.
        /// </summary>
        public oResListadoBasico ListarProgramaAseguradora()
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarProgramaAseguradora();
            return objResponse;
        }

        /// <summary>
        /// The public name ends in ProgramasA, but the service operation called is ListarProgramaA.
        /// Renaming either side must keep this mapping.
        /// </summary>
        public oResListadoBasico ListarProgramasA()
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarProgramaA();
            return objResponse;
        }

        /// <summary>
        /// Parameterless insurer listing forwarded to ListarAseguradora.
        /// </summary>
        public oResListadoBasico ListarAseguradora()
        {
            if (ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarAseguradora();
            return objResponse;
        }

        /// <summary>
        /// Follows the same pattern as ListaConstanteVida: the session's IdUsuario is set on the
        /// filter through an oFiltros cast before the call.
        /// </summary>
        public oResListadoGenericoOfoResTablaRangosPolizaVidayOv15nO6 ListaRangosPolizaVida(oReqListarGenerico objRequest)
        {
            if (ValidaSesion())
                return new oResListadoGenericoOfoResTablaRangosPolizaVidayOv15nO6 { ResponseCode = "S01" };

            // The session read happens only after ValidaSesion has let the call through.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            ((oFiltros)objRequest).IdUsuario = objUsuario.IdUsuario;

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListaRangosPolizaVida(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads one life-policy range entry. The request is forwarded unmodified.
        /// </summary>
        public oResCatalogoRangosPolizaVida ObtieneRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoRangosPolizaVida { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneRangosPolizaVida(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Stamps the session user into IdUsuario, then forwards the update of the range entry.
        /// </summary>
        public oResBasico ActualizaRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest)
        {
            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaRangosPolizaVida(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the delete of a range entry without adding a user id.
        /// </summary>
        public oResBasico EliminaRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest)
        {

            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaRangosPolizaVida(objRequest);
            return objResponse;

        }

        /// <summary>
        /// Filtered package catalog listing. No user id is added, unlike
        /// ListaCatalogoProgramaMarca.
        /// </summary>
        public oResListadoGenericoOfoResGeneralyOv15nO6 ListaCatalogoPaquetes(oReqListarGenerico objRequest)
        {
            if (ValidaSesion())
                return new oResListadoGenericoOfoResGeneralyOv15nO6 { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListaCatalogoPaquetes(objRequest);
            return objResponse;
        }

        /// <summary>
        /// oReqCatalogo is shared by this update, EliminaCatalogoPaquetes and
        /// ObtieneCatalogoPaquete. Only this method overwrites its IdUsuario from the session.
        /// </summary>
        public oResBasico ActualizaCatalogoPaquetes(oReqCatalogo objRequest)
        {
            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaCatalogoPaquetes(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the package delete as given, without touching IdUsuario.
        /// </summary>
        public oResBasico EliminaCatalogoPaquetes(oReqCatalogo objRequest)
        {

            if (ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaCatalogoPaquetes(objRequest);
            return objResponse;

        }

        /// <summary>
        /// Reads one package entry. On a rejected session the caller gets an empty
        /// oResCatalogoPaquete whose only set field is ResponseCode "S01".
        /// </summary>
        public oResCatalogoPaquete ObtieneCatalogoPaquete(oReqCatalogo objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneCatalogoPaquete(objRequest);
            return objResponse;
        }

        /// <summary>
        /// When ValidaSesion returns true, the early response here is an oResCatalogoPaquete
        /// instance that the caller receives typed as oResBasico. Otherwise IdUsuario is stamped
        /// after the client is created and the add is forwarded.
        /// </summary>
        public oResBasico AddProgramaMarca(oReqCatalogoProgramaMarca objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            var objResponse = client.AddProgramaMarca(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Takes an oReqCatalogoProgramaMarca as its filter instead of oReqListarGenerico, so
        /// IdUsuario is set directly without a cast.
        /// </summary>
        public oResListadoGenericoOfoResCatalogoProgramaMarcayOv15nO6 ListaCatalogoProgramaMarca(oReqCatalogoProgramaMarca objRequest)
        {
            if (ValidaSesion())
                return new oResListadoGenericoOfoResCatalogoProgramaMarcayOv15nO6 { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            var objResponse = client.ListaCatalogoProgramaMarca(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Unlike the other Elimina methods in this file, this delete stamps the session user's
        /// IdUsuario before forwarding.
        /// </summary>
        public oResBasico EliminaCatalogoProgramaMarca(oReqCatalogoProgramaMarca objRequest)
        {
            if (ValidaSesion())
                return new oResListadoGenericoOfoResCatalogoProgramaMarcayOv15nO6 { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            var objResponse = client.EliminaCatalogoProgramaMarca(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Sets iIdUsuario, with the leading i, as AddAseguradora does, because that is the user
        /// field of oReqCatalogoPaqueteAseguradora.
        /// </summary>
        public oResBasico AddPAseguradora(oReqCatalogoPaqueteAseguradora objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objUsuario.IdUsuario;
            var objResponse = client.AddPAseguradora(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Counterpart of AddPAseguradora: same request type and same iIdUsuario stamping, but
        /// forwarded to DropPAseguradora.
        /// </summary>
        public oResBasico DropPAseguradora(oReqCatalogoPaqueteAseguradora objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objUsuario.IdUsuario;
            var objResponse = client.DropPAseguradora(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Stamps iIdUsuario on the oReqCatalogoPaqueteConfiguracion from the session, then
        /// forwards the add.
        /// </summary>
        public oResBasico AddPConfiguracion(oReqCatalogoPaqueteConfiguracion objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objUsuario.IdUsuario;
            var objResponse = client.AddPConfiguracion(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Counterpart of AddPConfiguracion, forwarded to DropPConfiguracion with the same user
        /// stamping.
        /// </summary>
        public oResBasico DropPConfiguracion(oReqCatalogoPaqueteConfiguracion objRequest)
        {
            if (ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objUsuario.IdUsuario;
            var objResponse = client.DropPConfiguracion(objRequest);
            return objResponse;
        }
    }
}
