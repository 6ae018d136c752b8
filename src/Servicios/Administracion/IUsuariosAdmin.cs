/*
 * WCF service contract for administering users, profiles, profile menus and permissions, and the
 * insurers and reports assigned to a user. Every operation is marked WebInvoke with JSON for both
 * request and response, and each takes and returns types from the WCF_UsuariosAdmin communication
 * namespace. Since no UriTemplate is set, each operation is reached at the service address
 * followed by its method name, and WebInvoke's default POST method applies throughout.
 */
using JALBETIA.Comunicacion.WCF_UsuariosAdmin;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace JALBETIA.Web.Servicios.Administracion
{
    /// <summary>
    /// BodyStyle is left at its default (Bare) on every operation here, so a request object's JSON
    /// is the whole body, not wrapped in a property named objRequest; this works only because each
    /// operation takes at most one parameter.
    /// </summary>
    [System.ServiceModel.ServiceContract]
    public interface IUsuariosAdmin
    {
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoUsuariosAdmin ObtieneUsuariosAdmin(oReqUsuariosAdmin objRequest);

        /// <summary>
        /// Takes no parameter, so a caller posts an empty body and gets back the basic list
        /// response.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEstatusU();

        /// <summary>
        /// This operation and the next two share the oReqCatalogoUsuario request type, so a field
        /// added to it is visible to all three.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoUsuariosAdminPorID ObtenerUsuariosAdminPorId(oReqCatalogoUsuario objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoUsuariosAdmin(oReqCatalogoUsuario objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaContraseniaUsuariosAdmin(oReqCatalogoUsuario objRequest);

        /// <summary>
        /// Uses its own distributor-specific request type rather than oReqCatalogoUsuario used by
        /// the general update above.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoUsuariosAdminDist(oReqUsuarioDistribuidor objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoPerfiles ObtienePerfiles(oReqPerfiles objRequest);

        /// <summary>
        /// ListaMenus, ListaPerfiles, ListarPerfilesAdmin and EliminaPerfil all take
        /// oReqPerfilesId, differing only in what they return.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoMenuAdmin ListaMenus(oReqPerfilesId objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoPerfilAdmin ListaPerfiles(oReqPerfilesId objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPerfilesAdmin(oReqPerfilesId objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPerfiles(oReqPerfilesActualiza objRequest);

        /// <summary>
        /// The lookup by id reuses the update request type oReqPerfilesActualiza rather than
        /// oReqPerfilesId.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPerfilesPorId ObtenerPerfilPorId(oReqPerfilesActualiza objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaPerfil(oReqPerfilesId objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaMenuPerfil(oReqPerfilesMenu objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPermisosPerfil(oReqPerfilPermisos objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico CambiaContraseniaAdmin(oReqUsuarioContrasenia objRequest);

        /// <summary>
        /// This operation and ListarReportesU both take oReqUsuario; their paired update calls use
        /// dedicated request types.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoAsegAdmin ListaAseguradoras(oReqUsuario objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaAseguradoraUsuario(oReqAseguradoraUsuario objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoRepAdmin ListarReportesU(oReqUsuario objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaReportesUsuario(oReqReportesUsuario objRequest);
    }
}
