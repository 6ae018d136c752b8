// Contrato del servicio Descarga del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_Descarga
{
    /// <summary>
    /// CargaArchivos, CargaIndividual and ValidaCargaArchivo take several parameters instead of one
    /// request object; each parameter name, p0 included, is an element name on the wire, so none
    /// can be renamed.
    /// </summary>
    [ServiceContract]
    public interface IDescarga
    {
        [OperationContract]
        int CargaArchivos(oReqCarga p0, int idUsuario);
        /// <summary>
        /// The DataTable travels with its schema and rows inside the message, so large tables
        /// depend on the int.MaxValue quotas set in Canal.Crear.
        /// </summary>
        [OperationContract]
        oResBasico CargaIndividual(System.Data.DataTable table, int idCatalogo);
        [OperationContract]
        oResBasico EliminaDatosConfiguracion(oReqAdminDescarga objRequest);
        [OperationContract]
        oResCarga EstadoCarga(oReqEstatusCarga objRequest);
        /// <summary>
        /// The Descarga-prefixed types are separate contracts from the o-prefixed ones;
        /// DescargaoResCaratula does not derive from oResBasico, so it has no Mensaje.
        /// </summary>
        [OperationContract]
        DescargaoResCaratula ExportaTabla(DescargaoReqDescargaTabla objRequest);
        [OperationContract]
        DescargaoResCaratula ExportaTablaErrores(oReqValidacionDatos objRequest);
        [OperationContract]
        DescargaoResCaratula ExportaTablasVarias(DescargaoReqDescargaTabla objRequest);
        [OperationContract]
        DescargaoResDescargasTabla ObtieneTablaPorId(DescargaoReqDescargaTabla objRequest);
        [OperationContract]
        DescargaoResListadoDescargaTablas ObtieneTablas(DescargaoReqGen objRequest);
        [OperationContract]
        DescargaoResListadoDescargaTablas ObtieneTablasDescargaVarios();
        [OperationContract]
        oResCargaArchivo ValidaCargaArchivo(string base64, string nombreArchivo);
        [OperationContract]
        oResBasico VerificaTablaErrores(oReqValidacionDatos objRequest);
    }

    /// <summary>
    /// Only oResCarga is registered as a known derived type; the other reply types in this file
    /// stand alone.
    /// </summary>
    [KnownType(typeof(oResCarga))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
        /// <summary>
        /// As in WCF_Login, and unlike the base replies of the other services, this one carries
        /// Mensaje beside ResponseCode.
        /// </summary>
        [DataMember] public string Mensaje { get; set; }
    }

    [DataContract]
    public class DescargaoReqDescargaTabla : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdTabla { get; set; }
        /// <summary>
        /// A List&lt;int&gt; is serialized as an int array, so it matches a server that declares
        /// int[]; a null list is sent as nil, not as an empty list.
        /// </summary>
        [DataMember] public List<int> LstTablas { get; set; }
    }

    [DataContract]
    public class DescargaoReqGen : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqAdminDescarga : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCarga : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Each oReqFile carries a base64 string and a fileName, and all entries go in one message,
        /// so their combined size counts against the binding limits.
        /// </summary>
        [DataMember] public oReqFile[] files { get; set; }
    }

    [DataContract]
    public class oReqEstatusCarga : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqFile : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string base64 { get; set; }
        [DataMember] public string fileName { get; set; }
    }

    [DataContract]
    public class oReqValidacionDatos : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int idCarga { get; set; }
    }

    [DataContract]
    public class DescargaoResCaratula : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string Base64 { get; set; }
        [DataMember] public string NombreArchivo { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class DescargaoResDescargasTabla : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class DescargaoResListadoDescargaTablas : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class oResCarga : oResBasico
    {
        /// <summary>
        /// The lowercase names idCarga and responses are the wire names; oReqValidacionDatos uses
        /// the same idCarga spelling.
        /// </summary>
        [DataMember] public int idCarga { get; set; }
        /// <summary>
        /// The initializer runs only for objects built with new. DataContractSerializer skips
        /// constructors and initializers, so after deserialization this list is null if the reply
        /// has no responses element.
        /// </summary>
        [DataMember] public List<string> responses { get; set; } = new List<string>();
    }

    [DataContract]
    public class oResCargaArchivo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string[] responsesCatalogo { get; set; }
    }
}
