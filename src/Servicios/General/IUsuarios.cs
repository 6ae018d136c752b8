/*
 * Declares the user and session operations as JSON POST endpoints, each at a path named after its
 * method. Every operation except ActualizaContrasenia takes the Master request model.
 * ObtenerDatosMaster returns oResMaster, CerrarSesion returns a basic result, and the remaining
 * Master operations return a basic list.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;
using JALBETIA.Comunicacion.WCF_Login;
using JALBETIA.ModeloWeb.Request.Usuarios;
using JALBETIA.ModeloWeb.Response.Usuarios;

namespace JALBETIA.Web.Servicios.General
{
    using Master = JALBETIA.ModeloWeb.Request.Usuarios.Master;
    [ServiceContract]
    public interface IUsuarios
    {
        /// <summary>
        /// Master here is the alias declared inside the namespace for
        /// ModeloWeb.Request.Usuarios.Master. It takes precedence over any same-named type from the
        /// namespaces imported above, so the posted body always binds to that request model.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResMaster ObtenerDatosMaster(Master objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico CerrarSesion(Master objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ObtenerEmpresasInicio(Master objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ObtenerEmisoresInicio(Master objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ObtenerMarcasInicio(Master objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ObtenerProgramasInicio(Master objRequest);

        /// <summary>
        /// SeteaDistribuidor replies with a basic list rather than a bare result, so callers read
        /// its reply the same way as the Obtener...Inicio lists.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico SeteaDistribuidor(Master objRequest);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResListadoBasico ObtenerAgenciasInicio(Master objRequest);

        /// <summary>
        /// ActualizaContrasenia is the only operation here that does not take Master, so its posted
        /// body must match oReqContrasenia.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        oResBasico ActualizaContrasenia(oReqContrasenia objRequest);
    }
}
