// Contrato del servicio Cliente del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_Cliente
{
    /// <summary>
    /// InsertaOActualiza and Listar share one reply type, so both answer with a ResponseCode plus
    /// an Elementos array of oResCliente.
    /// </summary>
    [ServiceContract]
    public interface ICliente
    {
        [OperationContract]
        oResListadoGenericoOfoResClienteRMuQBhwg InsertaOActualiza(oReqCliente objRequest);
        [OperationContract]
        oResListadoGenericoOfoResClienteRMuQBhwg Listar(oReqCliente objRequest);
        [OperationContract]
        oResCliente Obtener(oReqCliente objRequest);
        [OperationContract]
        oResPaginaCliente ObtenerDatosPaginaCliente(oReqCotizacion objRequest);
    }

    [DataContract]
    public class oReqCliente : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdCotizacion { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        /// <summary>
        /// Renaming these i-prefixed members to match IdUsuario would change their wire names, and
        /// the server would no longer read them.
        /// </summary>
        [DataMember] public int iIdEmisor { get; set; }
        [DataMember] public int iIdEmpresa { get; set; }
        [DataMember] public int iIdPrograma { get; set; }
    }

    [DataContract]
    public class oReqCotizacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdCotizacion { get; set; }
    }

    /// <summary>
    /// Each oResCliente inside Elementos has its own ResponseCode, separate from the one on the
    /// enclosing list.
    /// </summary>
    [DataContract]
    public class oResCliente : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
        /// <summary>
        /// EsDanios defaults to false when absent from the reply, so false alone does not show that
        /// the server sent it.
        /// </summary>
        [DataMember] public bool EsDanios { get; set; }
        [DataMember] public int IdPoliza { get; set; }
        [DataMember] public string NumeroPoliza { get; set; }
    }

    [DataContract]
    public class oResListadoGenericoOfoResClienteRMuQBhwg : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
        /// <summary>
        /// Null when the reply omits the element, since the serializer does not create an empty
        /// array; check for null before iterating.
        /// </summary>
        [DataMember] public oResCliente[] Elementos { get; set; }
    }

    [DataContract]
    public class oResPaginaCliente : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }
}
