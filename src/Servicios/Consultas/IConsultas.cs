using JALBETIA.Comunicacion;
using JALBETIA.Comunicacion.WCF_Consultas;
using log4net;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace JALBETIA.Web.Servicios.Consultas
{
    /// <summary>
    /// Contract for the policy query, cancel and reactivate endpoints. Each operation is a POST
    /// whose address is its method name. The single request object forms the bare JSON body, since
    /// WebInvoke sets only the formats and the defaults apply. Renaming an operation changes its
    /// URL, and adding a second parameter would need a wrapped body style that existing callers do
    /// not send. The paged queries take a page size and a starting row in the request.
    /// ObtienePolizasEmitidas and ObtienePolizaCancelar share the same filter list, while the
    /// issuer and dealer ids there are optional. BajaPolizas takes a list of policies in one call
    /// and returns a single oResBasico. ObtieneDetallePorPoliza and ReactivarPoliza share the
    /// oReqConsultaPolizaNum request type, so a field added there for one operation appears in the
    /// other's JSON too. ListarEmisores, ListarPolizaEstatus and ListarMotivosCancelacion take no
    /// request object.
    /// </summary>
    [ServiceContract]
    public interface IConsultas
    {
        /// <summary>
        /// Descripción: Obtiene polizas emitidas
        /// Propósito: Obtiene polizas emitidas.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Número de registros a mostrar. Número (int)] 
        ///     - [Fila inicial a mostrar. Número (int)] 
        ///     - [Número de registros. Número (int)] 
        ///     - [Número de póliza. Cadena]
        ///     - [Rfc. Cadena]
        ///     - [Apellido paterno. Cadena]
        ///     - [Apellido materno. Cadena]
        ///     - [Nombre. Cadena]
        ///     - [Razón social. Cadena]
        ///     - [Identificador del emisor. Carácter] *Opcional 
        ///     - [Identificador del distribuidor. Número (int)] *Opcional 
        ///     - [Identificador del usuario]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResPolizasEmitidaslyaiProE ObtienePolizasEmitidas(oReqListarPolizasEmitidas objRequest);

        /// <summary>
        /// Descripción: Lista emisores
        /// Propósito: Lista emisores.
        /// Requiere: 
        ///     - [Token de verificación. Cadena (String)]      
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEmisores();

        /// <summary>
        /// Descripción: Lista estatus de la poliza 
        /// Propósito: Lista estatus de la poliza.
        /// Requiere: 
        ///     - [Token de verificación. Cadena (String)]      
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPolizaEstatus();

        /// <summary>
        /// Descripción: Obtiene polizas para cancelar
        /// Propósito: Obtiene polizas para cancelar.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Número de registros a mostrar. Número (int)] 
        ///     - [Fila inicial a mostrar. Número (int)] 
        ///     - [Número de registros. Número (int)] 
        ///     - [Número de póliza. Cadena]
        ///     - [Rfc. Cadena]
        ///     - [Apellido paterno. Cadena]
        ///     - [Apellido materno. Cadena]
        ///     - [Nombre. Cadena]
        ///     - [Razón social. Cadena]
        ///     - [Identificador del emisor. Carácter] *Opcional 
        ///     - [Identificador del distribuidor. Número (int)] *Opcional 
        ///     - [Identificador del usuario]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResPolizasCancelarlyaiProE ObtienePolizaCancelar(oReqListarPolizasCancelar objRequest);

        /// <summary>
        /// Descripción: Lista motivos de cancelación 
        /// Propósito: Lista motivos de cancelación.
        /// Requiere: 
        ///     - [Token de verificación. Cadena (String)]      
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarMotivosCancelacion();

        /// <summary>
        /// Descripción: Da de baja polizas
        /// Propósito: Modifica el estatus de las polizas a baja.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Listado de pólizas a dar de baja]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico BajaPolizas(oReqListadoBajaPolizas objRequest);

        /// <summary>
        /// Descripción: Obtiene polizas
        /// Propósito: Obtiene polizas.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Número de registros a mostrar. Número (int)] 
        ///     - [Fila inicial a mostrar. Número (int)] 
        ///     - [Número de registros. Número (int)] 
        ///     - [Número de póliza. Cadena]
        ///     - [Apellido paterno. Cadena]
        ///     - [Apellido materno. Cadena]
        ///     - [Nombre. Cadena]
        ///     - [Razón social. Cadena]
        ///     - [Identificador del user. Cadena]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoConsultaPolizas ObtienePolizas(oReqConsultaPolizas objRequest);

        /// <summary>
        /// Descripción: Obtiene detalles de consulta por poliza
        /// Propósito: Obtiene detalles de consulta por poliza.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Fila inicial a mostrar. Número (int)] 
        ///     - [Número de registros. Número (int)] 
        ///     - [Identificador de la póliza. Cadena]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDetalleConsultaPolizaslyaiProE ObtieneDetallePorPoliza(oReqConsultaPolizaNum objRequest);

        /// <summary>
        /// Descripción: Reactivar una poliza
        /// Propósito: Reactivar una poliza.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)] 
        ///     - [Número de póliza. Cadena]
        ///     - [Identificador del user. Cadena]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ReactivarPoliza(oReqConsultaPolizaNum objRequest);
    }
}
