// Contrato del servicio Login del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_Login
{
    /// <summary>
    /// oResLogin returns IdUsuario and IdPerfil, the same member names that oReqUsuario,
    /// oReqContrasenia and oReqValidaPagina send.
    /// </summary>
    [ServiceContract]
    public interface ILogin
    {
        [OperationContract]
        oResBasico ActualizaContrasenia(oReqContrasenia objRequest);
        [OperationContract]
        oResBasico CerrarSesion(oReqUsuario objRequest);
        [OperationContract]
        oResValidaPagina ValidaAccesoPagina(oReqValidaPagina objRequest);
        [OperationContract]
        oResLogin Validar(oReqLogin objRequest);
    }

    /// <summary>
    /// Lists the three derived replies so each one resolves where oResBasico is declared.
    /// </summary>
    [KnownType(typeof(oResListadoBasico))]
    [KnownType(typeof(oResLogin))]
    [KnownType(typeof(oResValidaPagina))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
        [DataMember] public string Mensaje { get; set; }
    }

    [DataContract]
    public class oReqContrasenia : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public string ContraseniaNueva { get; set; }
        /// <summary>
        /// All three password strings are sent as given; a null one is written as a nil element
        /// rather than an empty string.
        /// </summary>
        [DataMember] public string ContraseniaActual { get; set; }
        [DataMember] public string ConfirmaContrasenia { get; set; }
    }

    [DataContract]
    public class oReqLogin : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string NombreUsuario { get; set; }
        [DataMember] public string Contrasenia { get; set; }
    }

    [DataContract]
    public class oReqUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqValidaPagina : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdPerfil { get; set; }
        [DataMember] public string Url { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// Root of the catalogue tree: any slot typed oResCatalogo may hold one of these five
    /// subclasses. They arrive with an xsi:type attribute that the serializer resolves through this
    /// list.
    /// </summary>
    [KnownType(typeof(oResCatalogoImg))]
    [KnownType(typeof(oResEmpresas))]
    [KnownType(typeof(oResMarcas))]
    [KnownType(typeof(oResEmisores))]
    [KnownType(typeof(oResProgramas))]
    [DataContract]
    public class oResCatalogo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public string Nombre { get; set; }
    }

    /// <summary>
    /// Repeated here because EmpresaSeleccionada and MarcaSeleccionada are declared as
    /// oResCatalogoImg and may carry an oResEmpresas or an oResMarcas.
    /// </summary>
    [KnownType(typeof(oResEmpresas))]
    [KnownType(typeof(oResMarcas))]
    [DataContract]
    public class oResCatalogoImg : oResCatalogo
    {
        [DataMember] public string UrlImagen { get; set; }
    }

    [DataContract]
    public class oResEmisores : oResCatalogo
    {
        [DataMember] public oResProgramas[] LstProgramas { get; set; }
    }

    /// <summary>
    /// Nesting runs LstEmisores, LstProgramas, LstMarcas, LstDistribuidores, so one oResLogin can
    /// carry the full tree under LstEmpresas. On the wire, an oResEmpresas writes Id and Nombre
    /// from oResCatalogo, then UrlImagen from oResCatalogoImg, then its own members alphabetically:
    /// ColorBoton, ColorEncabezado, ColorEncabezadoCombo, LstEmisores, UrlImagenCargador.
    /// </summary>
    [DataContract]
    public class oResEmpresas : oResCatalogoImg
    {
        [DataMember] public string UrlImagenCargador { get; set; }
        [DataMember] public string ColorBoton { get; set; }
        [DataMember] public string ColorEncabezado { get; set; }
        [DataMember] public string ColorEncabezadoCombo { get; set; }
        [DataMember] public oResEmisores[] LstEmisores { get; set; }
    }

    [DataContract]
    public class oResListadoBasico : oResBasico
    {
        /// <summary>
        /// Elements may be any oResCatalogo subclass, so test them with is or as before reading
        /// members such as UrlImagen.
        /// </summary>
        [DataMember] public oResCatalogo[] LstCatalogo { get; set; }
    }

    [DataContract]
    public class oResLogin : oResBasico
    {
        /// <summary>
        /// IdUsuario, IdPerfil and IdEmpleado are ints and read as 0 when absent; nothing
        /// distinguishes that from a real 0.
        /// </summary>
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public int IdPerfil { get; set; }
        [DataMember] public int IdEmpleado { get; set; }
        [DataMember] public string Nombre { get; set; }
        [DataMember] public string NombrePerfil { get; set; }
        [DataMember] public string CodigoEstatusUsuario { get; set; }
        [DataMember] public oResMenu[] Menu { get; set; }
        [DataMember] public oResEmpresas[] LstEmpresas { get; set; }
        /// <summary>
        /// These selected items are typed as base classes, but the runtime type may be a subclass,
        /// for example an oResEmpresas in EmpresaSeleccionada. A null means the reply left the
        /// element out or sent it as nil.
        /// </summary>
        [DataMember] public oResCatalogoImg EmpresaSeleccionada { get; set; }
        [DataMember] public oResCatalogo EmisorSeleccionado { get; set; }
        [DataMember] public oResCatalogo ProgramaSeleccionado { get; set; }
        [DataMember] public oResCatalogoImg MarcaSeleccionada { get; set; }
        [DataMember] public oResCatalogo DistribuidorSeleccionado { get; set; }
    }

    [DataContract]
    public class oResMarcas : oResCatalogoImg
    {
        [DataMember] public oResCatalogo[] LstDistribuidores { get; set; }
    }

    [DataContract]
    public class oResMenu : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oResProgramas : oResCatalogo
    {
        [DataMember] public oResMarcas[] LstMarcas { get; set; }
    }

    [DataContract]
    public class oResValidaPagina : oResBasico
    {
        /// <summary>
        /// ValidaAccesoPagina's reply adds only IdMenuPagina to the inherited ResponseCode and
        /// Mensaje.
        /// </summary>
        [DataMember] public int IdMenuPagina { get; set; }
    }
}
