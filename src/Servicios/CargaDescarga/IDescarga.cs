/*
 * WCF JSON service contract for listing download tables, fetching one table by id, loading catalog
 * data from a DataTable, and checking load status, validation errors and clearing configuration
 * data. Request and response types come from the WCF_Descarga communication namespace.
 */
using JALBETIA.Comun;
using JALBETIA.Comunicacion.WCF_Descarga;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace JALBETIA.Web.Servicios.CargaDescarga
{
    [System.ServiceModel.ServiceContract]
    public interface IDescarga
    {
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        DescargaoResListadoDescargaTablas ObtieneTablas(DescargaoReqGen objRequest);

        /// <summary>
        /// Unlike ObtieneTablas, takes no request object and returns the same list response type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        DescargaoResListadoDescargaTablas ObtieneTablasDescargaVarios();


        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        DescargaoResDescargasTabla ObtieneTablaPorId(DescargaoReqDescargaTabla objRequest);

        /// <summary>
        /// The only operation with BodyStyle Wrapped, needed because it has two parameters; the
        /// JSON body must wrap table and idCatalogo as named members. RequestFormat is not set
        /// here, unlike the others.
        /// </summary>
        [OperationContract()]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        oResBasico CargaIndividual(DataTable table, int idCatalogo);

        /// <summary>
        /// The parameter is named oReqEstatusCarga, the same as its type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCarga EstadoCarga(oReqEstatusCarga oReqEstatusCarga);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico VerificaTablaErrores(oReqValidacionDatos objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDatosConfiguracion(oReqAdminDescarga objRequest);

    }
}
