// Contrato del servicio CatalogoDatos del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_CatalogoDatos
{
    /// <summary>
    /// The contract name ICatalogos and each method name make up the SOAP action the client sends,
    /// so renaming either breaks the match with the server. The same interface name is also
    /// declared in WCF_CatalogosCotiza; this works because each client type is built in Canal.Crear
    /// against its own address key.
    /// </summary>
    [ServiceContract]
    public interface ICatalogos
    {
        /// <summary>
        /// The parameter name objRequest becomes the element name inside the request body, so it
        /// has to stay as the server declares it, as must the parameter name in every other
        /// operation here.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogo(oReqCatalogo objRequest);
        [OperationContract]
        oResListadoBasico CatListarAnio(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarAseguradorasPorPrograma(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarDistribuidoresPorMarca(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarEmisoresPorEmpresa(oReqGeneral objRequest);
        [OperationContract]
        oResListadoTexto CatListarEmpresaEmisorPrograma(oReqUsuario objRequest);
        [OperationContract]
        oResListadoBasico CatListarEmpresasPorUsuario(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarMarca(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarMarcasPorPrograma(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarModelo(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarProgramasPorEmisor(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarPromociones(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarSubmarca(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarSubramo(oReqGeneral objRequest);
        /// <summary>
        /// Takes no argument, so the request body carries only the operation wrapper; the two
        /// parameterless list operations further down work the same way.
        /// </summary>
        [OperationContract]
        oResListadoBasico CatListarTipoSeguro();
        [OperationContract]
        oResListadoBasico CatListarUso(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarVehiculoConfiguracion(oReqGeneral objRequest);
        [OperationContract]
        oResListadoBasico CatListarVehiculoEstado(oReqGeneral objRequest);
        [OperationContract]
        oResBasico EliminaCatalogo(oReqCatalogo objRequest);
        /// <summary>
        /// The result type name is used as it stands because the data contract name must equal the
        /// server's for the reply to deserialize.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResGeneralyOv15nO6 ListarCatalogos(oReqListar objRequest);
        [OperationContract]
        oResListadoBasico ListarCatalogosGenericos();
        [OperationContract]
        oResListadoBasico ListarSubramo();
        [OperationContract]
        oResListadoBasico ListarUso(oReqUsoPorSubramo objRequest);
        [OperationContract]
        oResCatalogoObjeto ObtieneCatalogo(oReqCatalogo objRequest);
    }

    /// <summary>
    /// The KnownType list lets the serializer accept any of these derived replies where an
    /// oResBasico is declared; a new derived response type would need an entry here too.
    /// </summary>
    [KnownType(typeof(oResCatalogoObjeto))]
    [KnownType(typeof(oResListadoBasico))]
    [KnownType(typeof(oResListadoGenericoOfoResGeneralyOv15nO6))]
    [KnownType(typeof(oResListadoTexto))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        /// <summary>
        /// Not a data member: DataContractSerializer fills it with any reply elements this class
        /// does not declare, and writes them back if the same object is sent again.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// Base members are serialized before derived ones, so in each derived reply below
        /// ResponseCode is written first.
        /// </summary>
        [DataMember] public string ResponseCode { get; set; }
    }

    [DataContract]
    public class oReqCatalogo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// An unset int goes out as 0, which the message cannot tell apart from a real identifier
        /// of 0.
        /// </summary>
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqGeneral : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqListar : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqUsoPorSubramo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oResCatalogoObjeto : oResBasico
    {
    }

    [DataContract]
    public class oResListadoBasico : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResGeneralyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoTexto : oResBasico
    {
    }
}
