using JALBETIA.Comunicacion;
using JALBETIA.Comunicacion.WCF_Reportes;
using log4net;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace JALBETIA.Web.Servicios.Consultas
{
    [ServiceContract]
    public interface IReportes
    {
        /// <summary>
        /// Descripción: Obtiene la ultima fecha de corte existente en el sistema
        /// Propósito: Obtiene la ultima fecha de corte existente
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico EstadoCuenta_ObtenerFechaCorte(oReqUsuario objRequest);

        /// <summary>
        /// Descripción: Lista el reporte Estado de cuenta segun los parametros
        /// Propósito: Obtiene el reporte Estado de cuenta obtenida
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Rango de dias. Cadena]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS EstadoCuenta_ListarReportes(oReqEstadoCuenta objRequest);

        /// <summary>
        /// Descripción: Lista el reporte Siniestros segun los parametros
        /// Propósito: Obtiene el reporte Siniestros
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResSiniestrosxQJ7GzhS Siniestros_ListarReportes(oReqSin objRequest);

        /// <summary>
        /// Descripción: Lista el reporte ULTIMA ANTIGUEDAD segun los parametros
        /// Propósito: Obtiene el reporte ULTIMA ANTIGUEDAD
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResUAntxQJ7GzhS UAnt_ListarReportes(oReqUdis objRequest);

        /// <summary>
        /// Descripción: Lista el reporte ULTIMO DETALLE segun los parametros
        /// Propósito: Obtiene el reporte ULTIMO DETALLE
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResUDetxQJ7GzhS UDet_ListarReportes(oReqUdis objRequest);

        /// <summary>
        /// Descripción: Lista el reporte EJECUTIVO RESUMEN segun los parametros
        /// Propósito: Obtiene el reporte EJECUTIVO RESUMEN
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS EjecutivoResumen_ListarReportes(oReqUdis objRequest);

        /// <summary>
        /// Descripción: Lista el reporte ULTIMO FACTURADO segun los parametros
        /// Propósito: Obtiene el reporte ULTIMO FACTURADO
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResUFactxQJ7GzhS UFact_ListarReportes(oReqUdis objRequest);

        /// <summary>
        /// Descripción: Lista el reporte EJECUTIVO DETALLES segun los parametros
        /// Propósito: Obtiene el reporte EJECUTIVO DETALLES
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS EjecutivoDetalles_ListarReporte(oReqUdis objRequest);

        /// <summary>
        /// Descripción: Lista el reporte MULTIANUALES segun los parametros
        /// Propósito: Lista el reporte MULTIANUALES
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Número (int)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResMultianualesxQJ7GzhS Multianuales_ListarReporte(oReqMultianuales objRequest);

        /// <summary>
        /// Descripción: Lista el reporte Renovaciones pagadas segun los parametros
        /// Propósito: Lista el reporte Renovaciones pagadas
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Cadena (String)]
        ///     - [Campo del folio por el cual filtrar. Cadena (String)]
        ///     - [Campo por el cual filtrar. Cadena (String)]
        ///     - [Letra del filtro. Cadena (String)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS ListarReporteRenovaciones(oReqRenovaciones objRequest);

        /// <summary>
        /// Descripción: Lista el reporte Renovaciones pendientes segun los parametros
        /// Propósito: Lista el reporte Renovaciones pendientes
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Cadena (String)]
        ///     - [Campo del folio por el cual filtrar. Cadena (String)]
        ///     - [Campo por el cual filtrar. Cadena (String)]
        ///     - [Letra del filtro. Cadena (String)]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS ListarReporteRenovaciones_Pen(oReqRenovaciones objRequest);

        /// <summary>
        /// Descripción: Obtiene los detalles de prospecto
        /// Propósito: Obtiene los detalles de prospecto.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador de la cotización. Cadena]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico obtienePolizaPendiente(oReqRenovacionesP objRequest);

        /// <summary>
        /// Descripción: Obtiene los detalles de prospecto
        /// Propósito: Obtiene los detalles de prospecto.
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador de la cotización. Cadena]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico obtienePolizaPendienteCobertura(oReqRenovacionesPC objRequest);

        /// <summary>
        /// Descripción: Lista el reporte Renovaciones pendientes segun los parametros
        /// Propósito: Lista el reporte Renovaciones pendientes para el tablero
        /// Requiere: 
        ///     - [Token de verificación. Número (int)]
        ///     - [Identificador del proceso. Número (int)]
        ///     - [Año de corte. Número (int)]
        ///     - [Identificador del agente. Cadena (String)]
        ///     - [Campo del folio por el cual filtrar. Cadena (String)]
        ///     - [Campo por el cual filtrar. Cadena (String)]
        ///     - [Letra del filtro. Cadena (String)]
        ///     - [Identificador de la aseguradora]
        ///     - [Paquete Identificador de la aseguradora]
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResRenovacionesConteo ListarReporteRenovacionesCont(oReqRenovaciones objRequest);
    }
}
