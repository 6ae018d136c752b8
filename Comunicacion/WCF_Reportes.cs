// Contrato del servicio Reportes del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_Reportes
{
    /// <summary>
    /// Contract name and namespace are the WCF defaults, and each method name becomes the
    /// operation's action, so renaming a method or this interface stops it matching the server's
    /// operation.
    /// </summary>
    [ServiceContract]
    public interface IReportes
    {
        /// <summary>
        /// EjecutivoDetalles, EjecutivoResumen, UAnt, UDet and UFact all send the same oReqUdis,
        /// whose only member is dist, so which report comes back depends only on which operation is
        /// called.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS EjecutivoDetalles_ListarReporte(oReqUdis objRequest);
        [OperationContract]
        oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS EjecutivoResumen_ListarReporte(oReqUdis objRequest);
        /// <summary>
        /// Sends IdDistribuidor and IdUsuario; an int left unset goes out as 0.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS EstadoCuenta_ListarReporte(oReqEstadoCuenta objRequest);
        /// <summary>
        /// Takes the oReqUsuario of this namespace, which carries IdUsuario, unlike the member-less
        /// oReqUsuario of the WCF_UsuariosAdmin namespace.
        /// </summary>
        [OperationContract]
        oResListadoBasico EstadoCuenta_ObtenerFechaCorte(oReqUsuario objRequest);
        /// <summary>
        /// Returns an oResCaratula, whose Base64 and NombreArchivo carry the exported file; the
        /// request sends FechaInicio and FechaFin as plain strings.
        /// </summary>
        [OperationContract]
        oResCaratula ExportaDatosBitacoraAExportar(oReqBitacoraGlobal objRequest);
        /// <summary>
        /// ListarReporteRenovaciones, ListarReporteRenovaciones_Pen and
        /// ListarReporteRenovacionesCont share oReqRenovaciones and differ only in their response
        /// type.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS ListarReporteRenovaciones(oReqRenovaciones objRequest);
        [OperationContract]
        oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS ListarReporteRenovaciones_Pen(oReqRenovaciones objRequest);
        [OperationContract]
        oResRenovacionesConteo ListarReporteRenovacionesCont(oReqRenovaciones objRequest);
        [OperationContract]
        oResListadoGenericoOfoResMultianualesxQJ7GzhS Multianuales_ListarReporte(oReqMultianuales objRequest);
        /// <summary>
        /// oReqRenovacionesP and oReqRenovacionesPC declare no data members, so a newly built
        /// request serializes with no members at all.
        /// </summary>
        [OperationContract]
        oResRenovacionesPendientesP obtienePolizaPendiente(oReqRenovacionesP objRequest);
        [OperationContract]
        oResListadoGenericoOfoResRenovacionesPendientesPCxQJ7GzhS obtienePolizaPendienteCobertura(oReqRenovacionesPC objRequest);
        [OperationContract]
        oResListadoGenericoOfoResSiniestrosxQJ7GzhS Siniestros_ListarReporte(oReqSin objRequest);
        [OperationContract]
        oResListadoGenericoOfoResUAntxQJ7GzhS UAnt_ListarReporte(oReqUdis objRequest);
        [OperationContract]
        oResListadoGenericoOfoResUDetxQJ7GzhS UDet_ListarReporte(oReqUdis objRequest);
        [OperationContract]
        oResListadoGenericoOfoResUFactxQJ7GzhS UFact_ListarReporte(oReqUdis objRequest);
    }

    /// <summary>
    /// KnownType registers each response subclass so the serializer can read or write it wherever
    /// oResBasico is the declared type; a new subclass that may travel as oResBasico needs its own
    /// entry here.
    /// </summary>
    [KnownType(typeof(oResCaratula))]
    [KnownType(typeof(oResListadoBasico))]
    [KnownType(typeof(oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResMultianualesxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResRenovacionesPendientesPCxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResSiniestrosxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResUAntxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResUDetxQJ7GzhS))]
    [KnownType(typeof(oResListadoGenericoOfoResUFactxQJ7GzhS))]
    [KnownType(typeof(oResRenovacionesConteo))]
    [KnownType(typeof(oResRenovacionesPendientesP))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        /// <summary>
        /// Not a data member: as IExtensibleDataObject storage it keeps incoming elements that
        /// match no property, and writes them back if the object is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Inherited by every response type here; base members are written before a subclass's own
        /// members.
        /// </summary>
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class oReqBitacoraGlobal : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// With no Order set, members serialize alphabetically, so FechaFin goes before FechaInicio
        /// on the wire.
        /// </summary>
        [DataMember] public string FechaFin { get; set; }
        [DataMember] public string FechaInicio { get; set; }
    }

    [DataContract]
    public class oReqEstadoCuenta : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqMultianuales : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Named Dist and Usuario here, not IdDistribuidor and IdUsuario as in oReqEstadoCuenta;
        /// the property name is the wire name, so these names must stay as they are.
        /// </summary>
        [DataMember] public int Dist { get; set; }
        [DataMember] public int Usuario { get; set; }
    }

    [DataContract]
    public class oReqRenovaciones : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Distribuidor { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqRenovacionesP : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqRenovacionesPC : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqSin : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqUdis : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Lowercase dist is the exact element name sent, and data member names are case-sensitive.
        /// </summary>
        [DataMember] public int dist { get; set; }
    }

    [DataContract]
    public class oReqUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oResCaratula : oResBasico
    {
        /// <summary>
        /// Serialized after the inherited ResponseCode and, alphabetically, before NombreArchivo.
        /// </summary>
        [DataMember] public string Base64 { get; set; }
        [DataMember] public string NombreArchivo { get; set; }
    }

    [DataContract]
    public class oResListadoBasico : oResBasico
    {
    }

    /// <summary>
    /// These list responses declare no members of their own, so on the client they expose only
    /// ResponseCode; any listing data the server returns ends up in ExtensionData.
    /// </summary>
    [DataContract]
    public class oResListadoGenericoOfoResEjecutivoDetallesxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResEjecutivoResumenxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResEstadoCuentaxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResMultianualesxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResRenovacionesPagadasxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResRenovacionesPendientesPCxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResRenovacionesPendientesxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResSiniestrosxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResUAntxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResUDetxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResUFactxQJ7GzhS : oResBasico
    {
    }

    [DataContract]
    public class oResRenovacionesConteo : oResBasico
    {
    }

    [DataContract]
    public class oResRenovacionesPendientesP : oResBasico
    {
    }
}
