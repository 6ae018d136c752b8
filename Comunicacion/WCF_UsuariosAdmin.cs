// Contrato del servicio UsuariosAdmin del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_UsuariosAdmin
{
    /// <summary>
    /// Separate from IReportes and in its own namespace, so oResBasico, oResListadoBasico and
    /// oReqUsuario here are distinct types from the same-named ones of WCF_Reportes, with a
    /// different default data contract namespace.
    /// </summary>
    [ServiceContract]
    public interface IUsuariosAdmin
    {
        /// <summary>
        /// Every update, password or delete operation returns the bare oResBasico, so ResponseCode
        /// is the only typed result the caller gets.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaAseguradoraUsuario(oReqAseguradoraUsuario objRequest);
        /// <summary>
        /// ActualizaCatalogoUsuariosAdmin, ActualizaContraseniaUsuariosAdmin and
        /// ObtenerUsuariosAdminPorId all send oReqCatalogoUsuario, which carries only IdUsuario.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoUsuariosAdmin(oReqCatalogoUsuario objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoUsuariosAdminDist(oReqUsuarioDistribuidor objRequest);
        [OperationContract]
        oResBasico ActualizaContraseniaUsuariosAdmin(oReqCatalogoUsuario objRequest);
        [OperationContract]
        oResBasico ActualizaMenuPerfil(oReqPerfilesMenu objRequest);
        [OperationContract]
        oResBasico ActualizaPerfiles(oReqPerfilesActualiza objRequest);
        [OperationContract]
        oResBasico ActualizaPermisosPerfil(oReqPerfilPermisos objRequest);
        [OperationContract]
        oResBasico ActualizaReportesUsuario(oReqReportesUsuario objRequest);
        [OperationContract]
        oResBasico CambiaContraseniaAdmin(oReqUsuarioContrasenia objRequest);
        /// <summary>
        /// EliminaPerfil, ListaMenus, ListaPerfiles and ListarPerfilesAdmin all take
        /// oReqPerfilesId, whose only member is IdPerfil; an unset IdPerfil is sent as 0.
        /// </summary>
        [OperationContract]
        oResBasico EliminaPerfil(oReqPerfilesId objRequest);
        [OperationContract]
        oResListadoAsegAdmin ListaAseguradoras(oReqUsuario objRequest);
        [OperationContract]
        oResListadoMenuAdmin ListaMenus(oReqPerfilesId objRequest);
        [OperationContract]
        oResListadoPerfilAdmin ListaPerfiles(oReqPerfilesId objRequest);
        /// <summary>
        /// The only operation here with no request object.
        /// </summary>
        [OperationContract]
        oResListadoBasico ListarEstatusU();
        [OperationContract]
        oResListadoBasico ListarPerfilesAdmin(oReqPerfilesId objRequest);
        [OperationContract]
        oResListadoRepAdmin ListarReportesU(oReqUsuario objRequest);
        /// <summary>
        /// Shares oReqPerfilesActualiza with ActualizaPerfiles; that request's only member is
        /// IdUsuario, not a profile id.
        /// </summary>
        [OperationContract]
        oResCatalogoPerfilesPorId ObtenerPerfilPorId(oReqPerfilesActualiza objRequest);
        [OperationContract]
        oResCatalogoUsuariosAdminPorID ObtenerUsuariosAdminPorId(oReqCatalogoUsuario objRequest);
        [OperationContract]
        oResListadoPerfiles ObtienePerfiles(oReqPerfiles objRequest);
        [OperationContract]
        oResListadoUsuariosAdmin ObtieneUsuariosAdmin(oReqUsuariosAdmin objRequest);
    }

    /// <summary>
    /// All nine response subclasses of this namespace are registered; oResBasico itself needs no
    /// entry, and a new subclass that may travel as oResBasico must be added.
    /// </summary>
    [KnownType(typeof(oResCatalogoPerfilesPorId))]
    [KnownType(typeof(oResCatalogoUsuariosAdminPorID))]
    [KnownType(typeof(oResListadoAsegAdmin))]
    [KnownType(typeof(oResListadoBasico))]
    [KnownType(typeof(oResListadoMenuAdmin))]
    [KnownType(typeof(oResListadoPerfilAdmin))]
    [KnownType(typeof(oResListadoPerfiles))]
    [KnownType(typeof(oResListadoRepAdmin))]
    [KnownType(typeof(oResListadoUsuariosAdmin))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        /// <summary>
        /// Keeps unmatched incoming elements so they survive a round trip; it is not itself a data
        /// member.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class oReqAseguradoraUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// IdUsuarioA and IdUsuarioR are wire names as they stand and must match the server's
        /// element names exactly.
        /// </summary>
        [DataMember] public int IdUsuarioA { get; set; }
    }

    [DataContract]
    public class oReqCatalogoUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqPerfiles, oReqUsuario and oReqUsuariosAdmin declare no data members, so a freshly built
    /// one serializes empty.
    /// </summary>
    [DataContract]
    public class oReqPerfiles : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqPerfilesActualiza : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqPerfilesId : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdPerfil { get; set; }
    }

    [DataContract]
    public class oReqPerfilesMenu : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuarioA { get; set; }
    }

    [DataContract]
    public class oReqPerfilPermisos : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuarioA { get; set; }
    }

    [DataContract]
    public class oReqReportesUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuarioR { get; set; }
    }

    [DataContract]
    public class oReqUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqUsuarioContrasenia : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuarioA { get; set; }
    }

    [DataContract]
    public class oReqUsuarioDistribuidor : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuarioA { get; set; }
    }

    [DataContract]
    public class oReqUsuariosAdmin : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// The responses below add no members, so only ResponseCode is typed; other returned elements
    /// are kept in ExtensionData.
    /// </summary>
    [DataContract]
    public class oResCatalogoPerfilesPorId : oResBasico
    {
    }

    /// <summary>
    /// PorID ends in a capital D, unlike oResCatalogoPerfilesPorId; the class name is the data
    /// contract name, so its spelling must match the server's.
    /// </summary>
    [DataContract]
    public class oResCatalogoUsuariosAdminPorID : oResBasico
    {
    }

    [DataContract]
    public class oResListadoAsegAdmin : oResBasico
    {
    }

    [DataContract]
    public class oResListadoBasico : oResBasico
    {
    }

    [DataContract]
    public class oResListadoMenuAdmin : oResBasico
    {
    }

    [DataContract]
    public class oResListadoPerfilAdmin : oResBasico
    {
    }

    [DataContract]
    public class oResListadoPerfiles : oResBasico
    {
    }

    [DataContract]
    public class oResListadoRepAdmin : oResBasico
    {
    }

    [DataContract]
    public class oResListadoUsuariosAdmin : oResBasico
    {
    }
}
