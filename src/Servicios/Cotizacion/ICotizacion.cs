/*
 * Declares the quotation operations as JSON POST endpoints, one per method name, each taking a
 * single request object as the whole JSON body. They cover contract validation, Cotizar and
 * CotizarVida, package detail, additional-coverage changes, saving, listing and deleting quotes,
 * EmitePoliza, cover sheets and Domiciliacion. Several operations share request types, for example
 * oReqCargaCotizacion, oReqDetalle, oReqPoliza and oReqGuardaCotizacion. Both the WCF_Cotizacion
 * and ModeloWeb.Request namespaces are imported, so adding a type to either under a name used here
 * would make that reference ambiguous and stop compilation.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;
using JALBETIA.Comunicacion.WCF_Cotizacion;
using JALBETIA.ModeloWeb.Request;

namespace JALBETIA.Web.Servicios.Cotizacion
{
    [ServiceContract]
    public interface ICotizacion
    {
        /// <summary>
        /// ValidarSoloContrato takes oReqValidaContrato, while ValidarContrato takes the broader
        /// oReqCargaCotizacion; both reply with only the basic result type.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico ValidarSoloContrato(oReqValidaContrato objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico ValidarContrato(oReqCargaCotizacion objRequest);

        /// <summary>
        /// Cotizar returns oResCalculos, whereas CotizarVida, posted with the same request type,
        /// returns only oResBasico, so its callers receive no oResCalculos payload.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResCalculos Cotizar(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResVerDetalle ObtieneDetallePaquete(oReqDetalle objRequest);

        /// <summary>
        /// ActualizaCoberturasAdicionales and EliminaCoberturasAdicionales share
        /// oReqCoberturasAdicional, so one posted shape serves both the update and the removal.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCoberturasAdicionales(oReqCoberturasAdicional objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico EliminaCoberturasAdicionales(oReqCoberturasAdicional objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico CotizarVida(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResResultados ObtieneDatosResultados(oReqCotizacionEmision objRequest);

        /// <summary>
        /// GuardaCotizacion and ObtieneListaCaratulas return the same generic list type, while
        /// GeneraCaratula and ExportaCotizacion both return oResCaratula.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResNombreCaratulasRMuQBhwg GuardaCotizacion(oReqGuardaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico EmitePoliza(oReqDetalle objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResCotizacion ObtieneParametrosCotizacion(oReqDetalle objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDatosCotizacionesRMuQBhwg ListarCotizaciones(oReqBuscaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResNombreCaratulasRMuQBhwg ObtieneListaCaratulas(oReqPoliza objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResCaratula GeneraCaratula(oReqPoliza objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResVerDetalle ObtieneDetallePaqueteVida(oReqDetalle objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResCaratula ExportaCotizacion(oReqGuardaCotizacion objRequest);

        /// <summary>
        /// Domiciliacion and ActualizaDomiciliacion take the same oReqPoliza body; the update
        /// returns only the basic result, not the oResPolizaDomiciliacion object.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResPolizaDomiciliacion Domiciliacion(oReqPoliza objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDomiciliacion(oReqPoliza objRequest);

        /// <summary>
        /// EliminaCotizacion reuses oReqGuardaCotizacion, the same request type as GuardaCotizacion
        /// and ExportaCotizacion.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico EliminaCotizacion(oReqGuardaCotizacion objRequest);

    }
}
