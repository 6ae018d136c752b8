// Contrato del servicio Consultas del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_Consultas
{
    /// <summary>
    /// Three operations take no argument and return oResListadoBasico; the rest take a request
    /// object and are matched to the server by method and parameter name.
    /// </summary>
    [ServiceContract]
    public interface IConsultas
    {
        /// <summary>
        /// BajaPolizas and ReactivarPoliza return plain oResBasico, so their result is only the
        /// ResponseCode.
        /// </summary>
        [OperationContract]
        oResBasico BajaPolizas(oReqListadoBajaPolizas objRequest);
        /// <summary>
        /// Takes the same request type as ObtienePolizasEmitidas but answers with oResCaratula,
        /// whose Base64 text can be large; Canal.Crear raises the binding limits to int.MaxValue so
        /// such replies are not rejected.
        /// </summary>
        [OperationContract]
        oResCaratula ExportaPolizasEmitidas(oReqListarPolizasEmitidas objRequest);
        [OperationContract]
        oResListadoBasico ListarEmisores();
        [OperationContract]
        oResListadoBasico ListarMotivosCancelacion();
        [OperationContract]
        oResListadoBasico ListarPolizaEstatus();
        [OperationContract]
        oResListadoGenericoOfoResDetalleConsultaPolizaslyaiProE ObtieneDetallePorPoliza(oReqConsultaPolizaNum objRequest);
        [OperationContract]
        oResListadoGenericoOfoResPolizasCancelarlyaiProE ObtienePolizaCancelar(oReqListarPolizasCancelar objRequest);
        [OperationContract]
        oResListadoConsultaPolizas ObtienePolizas(oReqConsultaPolizas objRequest);
        [OperationContract]
        oResListadoGenericoOfoResPolizasEmitidaslyaiProE ObtienePolizasEmitidas(oReqListarPolizasEmitidas objRequest);
        [OperationContract]
        oResBasico ReactivarPoliza(oReqConsultaPolizaNum objRequest);
    }

    /// <summary>
    /// Lists every derived reply declared in this file, six in all, so the serializer resolves each
    /// where oResBasico is expected.
    /// </summary>
    [KnownType(typeof(oResCaratula))]
    [KnownType(typeof(oResListadoBasico))]
    [KnownType(typeof(oResListadoConsultaPolizas))]
    [KnownType(typeof(oResListadoGenericoOfoResDetalleConsultaPolizaslyaiProE))]
    [KnownType(typeof(oResListadoGenericoOfoResPolizasCancelarlyaiProE))]
    [KnownType(typeof(oResListadoGenericoOfoResPolizasEmitidaslyaiProE))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class oReqConsultaPolizaNum : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqConsultaPolizas and oReqListarPolizasCancelar declare the same six members, yet they are
    /// separate contracts, and one cannot be sent in place of the other.
    /// </summary>
    [DataContract]
    public class oReqConsultaPolizas : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdEmisor { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdMarca { get; set; }
        [DataMember] public int IdPrograma { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqListadoBajaPolizas : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// The property name is the element name on the wire, so it stays IdUsuarioBaja even though
        /// other requests use IdUsuario.
        /// </summary>
        [DataMember] public int IdUsuarioBaja { get; set; }
    }

    [DataContract]
    public class oReqListarPolizasCancelar : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdEmisor { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdMarca { get; set; }
        [DataMember] public int IdPrograma { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqListarPolizasEmitidas : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        /// <summary>
        /// The Mn-prefixed names are kept as they stand because they are the element names the
        /// server expects; filter values left unset go out as 0.
        /// </summary>
        [DataMember] public int MnIdDistribuidor { get; set; }
        [DataMember] public int MnIdEmisor { get; set; }
        [DataMember] public int MnIdEmpresa { get; set; }
        [DataMember] public int MnIdMarca { get; set; }
        [DataMember] public int MnIdPrograma { get; set; }
        /// <summary>
        /// A null NumeroPoliza is sent as a nil element, which is distinct from an empty string.
        /// </summary>
        [DataMember] public string NumeroPoliza { get; set; }
    }

    [DataContract]
    public class oResCaratula : oResBasico
    {
        /// <summary>
        /// Base64 is a plain string member; decoding it to bytes is left to the caller, for example
        /// with Convert.FromBase64String.
        /// </summary>
        [DataMember] public string Base64 { get; set; }
        [DataMember] public string NombreArchivo { get; set; }
    }

    [DataContract]
    public class oResListadoBasico : oResBasico
    {
    }

    [DataContract]
    public class oResListadoConsultaPolizas : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDetalleConsultaPolizaslyaiProE : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResPolizasCancelarlyaiProE : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResPolizasEmitidaslyaiProE : oResBasico
    {
    }
}
