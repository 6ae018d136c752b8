/*
 * Declares the JSON-over-HTTP contract for the quotation catalog lookups. Each operation takes one
 * request object and returns a list, a single object or a plain result type. No operation sets
 * Method, UriTemplate or BodyStyle, so under the WebInvoke defaults each one is reached by an HTTP
 * POST to a path equal to the method name. The whole JSON body is deserialized into the single
 * parameter, and the return value is serialized unwrapped as JSON. The implementing service class
 * supplies the behavior; this interface only fixes the operation names, the parameter and result
 * types, and the wire format.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;
using JALBETIA.Comunicacion.WCF_CatalogosCotiza;

namespace JALBETIA.Web.Servicios.Cotizacion
{
    /// <summary>
    /// The attribute sets no Name or Namespace, so the contract name is the interface name and
    /// WCF's default namespace applies. Renaming the interface therefore changes the contract that
    /// endpoint configuration must reference.
    /// </summary>
    [ServiceContract]
    public interface ICatalogos
    {
        /// <summary>
        /// Renaming any method here changes its URL, because the path comes from the method name,
        /// so every caller posting to it must change with it.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEstadosVehiculo(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarMarca(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarModelo(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarAnio(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarVehiculo(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarHomologacion(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarUso(oReqCargaCotizacion objRequest);

        /// <summary>
        /// Unlike its neighbours, this list returns oResListadoBasicoBandera, so callers must read
        /// a different response shape than oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasicoBandera ListarTipoContribuyente(oReqCargaCotizacion objRequest);

        /// <summary>
        /// ValidarCodigoPostal returns a single oResObjetoBasico and ValidarEdad returns a bare
        /// oResBasico, not a list, although both post the same oReqCargaCotizacion body as the list
        /// operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResObjetoBasico ValidarCodigoPostal(oReqCargaCotizacion objRequest);
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico ValidarEdad(oReqCargaCotizacion objRequest);
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarAseguramiento(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarTipoPagoVehiculo(oReqCargaCotizacion objRequest);
        /// <summary>
        /// ObtenerTipoPagoVehiculo, like ObtenerAseguramiento below, returns its own object type
        /// instead of the basic list returned by the matching Listar operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResObjTipoPagoVehiculo ObtenerTipoPagoVehiculo(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarTipoPagoDanios(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarTipoPagoVida(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPlazos(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResObjAseguramiento ObtenerAseguramiento(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarTipoPagoCoberturas(oReqCargaCotizacion objRequest);

        /// <summary>
        /// From here the request type varies. ListarSexo, ListarEstadoCivil, ListarRegimenFiscal
        /// and ListarUsoCFDI take oReqCotizacion, and ListarBeneficiario takes oReqDetalle. Their
        /// posted JSON must therefore match those types' members rather than oReqCargaCotizacion's.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarSexo(oReqCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEstadoCivil(oReqCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarBeneficiario(oReqDetalle objRequest);

        /// <summary>
        /// ListarHomologacionId returns oResReferencia despite the Listar prefix, so its JSON reply
        /// does not have the basic list shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResReferencia ListarHomologacionId(oReqCargaCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarRegimenFiscal(oReqCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarUsoCFDI(oReqCotizacion objRequest);


    }
}
