// Contrato del servicio Cotizacion del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_Cotizacion
{
    /// <summary>
    /// Request types are shared. oReqDetalle feeds CotizaAEmision, ObtieneDatosResultados, both
    /// ObtieneDetallePaquete calls and ObtieneParametrosCotizacion. oReqPoliza feeds
    /// ActualizaDomiciliacion, GeneraCaratula and ObtieneDatosDomiciliacion, and
    /// oReqGuardaCotizacion feeds GuardaCotizacion, ExportaCotizacion and EliminaCotizacion.
    /// </summary>
    [ServiceContract]
    public interface ICotizacion
    {
        [OperationContract]
        oResBasico ActualizaCoberturasAdicionales(oReqCoberturasAdicional objRequest);
        [OperationContract]
        oResBasico ActualizaDomiciliacion(oReqPoliza objRequest);
        [OperationContract]
        oResBasico CotizaAEmision(oReqDetalle objRequest);
        /// <summary>
        /// Cotizar and CotizarVida take the same oReqCargaCotizacion but reply with different
        /// types, so the caller chooses how to handle the result by which operation it calls.
        /// </summary>
        [OperationContract]
        oResCalculos Cotizar(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResListadoGenericoOfDatosTablasVidaRMuQBhwg CotizarVida(oReqCargaCotizacion objRequest);
        [OperationContract]
        oResBasico EliminaCoberturasAdicionales(oReqCoberturasAdicional objRequest);
        [OperationContract]
        oResBasico EliminaCotizacion(oReqGuardaCotizacion objRequest);
        [OperationContract]
        oResCaratula ExportaCotizacion(oReqGuardaCotizacion objRequest);
        [OperationContract]
        oResCaratula GeneraCaratula(oReqPoliza objRequest);
        /// <summary>
        /// GuardaCotizacion and ObtieneListaCaratulas both reply with the same oResNombreCaratulas
        /// list type.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResNombreCaratulasRMuQBhwg GuardaCotizacion(oReqGuardaCotizacion objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDatosCotizacionesRMuQBhwg ListarCotizaciones(oReqBuscaCotizacion objRequest);
        [OperationContract]
        oResPolizaDomiciliacion ObtieneDatosDomiciliacion(oReqPoliza objRequest);
        [OperationContract]
        oResResultados ObtieneDatosResultados(oReqDetalle objRequest);
        [OperationContract]
        oResVerDetalle ObtieneDetallePaquete(oReqDetalle objRequest);
        [OperationContract]
        oResVerDetalle ObtieneDetallePaqueteVida(oReqDetalle objRequest);
        /// <summary>
        /// Takes a list of oReqPoliza. A null ListaPolizas goes out as a nil element, while an
        /// empty array goes out with no entries.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResNombreCaratulasRMuQBhwg ObtieneListaCaratulas(oReqListaPolizas objRequest);
        [OperationContract]
        oResCotizacion ObtieneParametrosCotizacion(oReqDetalle objRequest);
        [OperationContract]
        oResBasico ValidarContrato(oReqCargaCotizacion objRequest);
        /// <summary>
        /// ValidarSoloContrato needs only IdMarca, whereas ValidarContrato sends the whole
        /// oReqCargaCotizacion.
        /// </summary>
        [OperationContract]
        oResBasico ValidarSoloContrato(oReqValidaContrato objRequest);
    }

    /// <summary>
    /// Nine derived replies are listed, one for each subclass declared in this file, so each can be
    /// resolved where oResBasico is declared.
    /// </summary>
    [KnownType(typeof(oResCalculos))]
    [KnownType(typeof(oResCaratula))]
    [KnownType(typeof(oResCotizacion))]
    [KnownType(typeof(oResListadoGenericoOfDatosTablasVidaRMuQBhwg))]
    [KnownType(typeof(oResListadoGenericoOfoResDatosCotizacionesRMuQBhwg))]
    [KnownType(typeof(oResListadoGenericoOfoResNombreCaratulasRMuQBhwg))]
    [KnownType(typeof(oResPolizaDomiciliacion))]
    [KnownType(typeof(oResResultados))]
    [KnownType(typeof(oResVerDetalle))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class oReqBuscaCotizacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdEmisor { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdMarca { get; set; }
        [DataMember] public int IdPrograma { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// Declares the same six members as oReqBuscaCotizacion but has a different contract name, so
    /// an instance of one cannot be sent where the other is declared.
    /// </summary>
    [DataContract]
    public class oReqCargaCotizacion : IExtensibleDataObject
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
    public class oReqCoberturasAdicional : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqDetalle : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        /// <summary>
        /// IdCotizacionGenera is a long while the other identifiers are int. On the wire the four
        /// members follow in alphabetical order: IdCotizacionDatos, IdCotizacionDatosVida,
        /// IdCotizacionGenera, IdUsuario.
        /// </summary>
        [DataMember] public long IdCotizacionGenera { get; set; }
        [DataMember] public int IdCotizacionDatos { get; set; }
        [DataMember] public int IdCotizacionDatosVida { get; set; }
    }

    [DataContract]
    public class oReqGuardaCotizacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdCotizacion { get; set; }
        [DataMember] public int IdPlantillaNombre { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqListaPolizas : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public oReqPoliza[] ListaPolizas { get; set; }
    }

    [DataContract]
    public class oReqPoliza : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// The bool flags default to false and are always written, so a flag that was never set
        /// reads as false on the server.
        /// </summary>
        [DataMember] public bool EsActual { get; set; }
        [DataMember] public int IdPoliza { get; set; }
        [DataMember] public string NumeroPoliza { get; set; }
        /// <summary>
        /// The only nullable member: left null it is written as nil, so the server can tell an
        /// absent IdPlantillaNombre from 0, unlike the plain int fields.
        /// </summary>
        [DataMember] public int? IdPlantillaNombre { get; set; }
        [DataMember] public bool EsVida { get; set; }
        [DataMember] public bool EsDanios { get; set; }
        [DataMember] public bool EsExtranjero { get; set; }
        [DataMember] public bool EsExtranet { get; set; }
    }

    [DataContract]
    public class oReqValidaContrato : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdMarca { get; set; }
    }

    [DataContract]
    public class oResCalculos : oResBasico
    {
    }

    [DataContract]
    public class oResCaratula : oResBasico
    {
        /// <summary>
        /// Base64 can be very long; Canal.Crear lifts MaxReceivedMessageSize and
        /// MaxStringContentLength to int.MaxValue so the default quotas do not reject these
        /// replies.
        /// </summary>
        [DataMember] public string Base64 { get; set; }
        [DataMember] public string NombreArchivo { get; set; }
    }

    [DataContract]
    public class oResCotizacion : oResBasico
    {
        /// <summary>
        /// ObtieneParametrosCotizacion returns these five identifiers, which are the set
        /// oReqCargaCotizacion carries without IdUsuario, so they can be copied into a new request.
        /// </summary>
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdEmisor { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdMarca { get; set; }
        [DataMember] public int IdPrograma { get; set; }
    }

    [DataContract]
    public class oResListadoGenericoOfDatosTablasVidaRMuQBhwg : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDatosCotizacionesRMuQBhwg : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResNombreCaratulasRMuQBhwg : oResBasico
    {
    }

    [DataContract]
    public class oResPolizaDomiciliacion : oResBasico
    {
    }

    [DataContract]
    public class oResResultados : oResBasico
    {
    }

    [DataContract]
    public class oResVerDetalle : oResBasico
    {
    }
}
