// Contrato del servicio CatalogosCotiza del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_CatalogosCotiza
{
    /// <summary>
    /// Because these types live in this namespace, the request objects of WCF_Cotizacion are
    /// different data contracts even where their names match, so they cannot be passed here and
    /// values must be copied field by field.
    /// </summary>
    [ServiceContract]
    public interface ICatalogos
    {
        [OperationContract]
        oResListadoBasico ListarAnio(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarAseguramiento(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarBeneficiario(oReqDetalle objRequest);
        [OperationContract]
        oResListadoBasico ListarEstadoCivil(oReqCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarHomologacion(oReqCargaCotizacion objRequest);
        /// <summary>
        /// Unlike the other Listar calls, this one returns oResReferencia, which still carries
        /// ResponseCode through oResBasico.
        /// </summary>
        [OperationContract]
        oResReferencia ListarHomologacionId(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarMarcas(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarModelo(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarPlazos(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarRegimenFiscal(oReqCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarSexo(oReqCotizacion objRequest);
        /// <summary>
        /// Returns oResListadoBasicoBandera, not oResListadoBasico; the two are sibling contracts
        /// with no inheritance between them, so a variable of one type cannot hold the other.
        /// </summary>
        [OperationContract]
        oResListadoBasicoBandera ListarTipoContribuyente(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarTipoPagoCoberturas(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarTipoPagoDanios(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarTipoPagoVida(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarTipoPagoVehiculo(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarUso(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarUsoCFDI(oReqCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarVehiculo(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoBasico ListarVehiculoEstado(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResObjAseguramiento ObtenerAseguramiento(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResObjTipoPagoVehiculo ObtenerTipoPagoVehiculo(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResObjetoBasico ValidarCodigoPostal(oReqCargaCotizacion objRequest);
        /// <summary>
        /// The only operation here that returns plain oResBasico, so its outcome is read from
        /// ResponseCode alone.
        /// </summary>
        [OperationContract]
        oResBasico ValidarEdad(oReqCargaCotizacion objRequest);
    }

    /// <summary>
    /// Each of the six derived replies is listed so the serializer can resolve it where the base is
    /// declared; a type dropped from this list fails only where it arrives through a base-typed
    /// slot.
    /// </summary>
    [KnownType(typeof(oResListadoBasico))]
    [KnownType(typeof(oResListadoBasicoBandera))]
    [KnownType(typeof(oResObjAseguramiento))]
    [KnownType(typeof(oResObjetoBasico))]
    [KnownType(typeof(oResObjTipoPagoVehiculo))]
    [KnownType(typeof(oResReferencia))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        /// <summary>
        /// Holds reply elements this class does not declare, so unknown fields from the server are
        /// kept rather than discarded.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class oReqCargaCotizacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Members are written in alphabetical order within the class: IdEmisor, IdEmpresa,
        /// IdMarca, IdPrograma, IdUsuario. Any field left unset is sent as 0.
        /// </summary>
        [DataMember] public int IdEmisor { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdMarca { get; set; }
        [DataMember] public int IdPrograma { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCotizacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqDetalle : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// A long, not an int: an int assigned here widens implicitly, but a value read from here
        /// needs a cast before it can go into an int field.
        /// </summary>
        [DataMember] public long IdCotizacionGenera { get; set; }
    }

    [DataContract]
    public class oResListadoBasico : oResBasico
    {
    }

    [DataContract]
    public class oResListadoBasicoBandera : oResBasico
    {
    }

    [DataContract]
    public class oResObjAseguramiento : oResBasico
    {
    }

    [DataContract]
    public class oResObjetoBasico : oResBasico
    {
    }

    [DataContract]
    public class oResObjTipoPagoVehiculo : oResBasico
    {
    }

    [DataContract]
    public class oResReferencia : oResBasico
    {
    }
}
