/*
 * Declares the client operations as JSON POST endpoints, each at a path named after its method.
 * CargaPantalla takes an oReqCotizacion, while Obtener, InsertaOActualiza and Listar all take an
 * oReqCliente body.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using JALBETIA.Comunicacion.WCF_Cliente;

namespace JALBETIA.Web.Servicios.Cotizacion
{
    [ServiceContract]
    public interface ICliente
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResPaginaCliente CargaPantalla(oReqCotizacion objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResCliente Obtener(oReqCliente objRequest);

        /// <summary>
        /// InsertaOActualiza and Listar share the same generic list response type, so a save
        /// replies in the same shape as a listing.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResClienteRMuQBhwg InsertaOActualiza(oReqCliente objRequest);
         
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResClienteRMuQBhwg Listar(oReqCliente objRequest);
         

    }
}
