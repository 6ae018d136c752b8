// Contrato del servicio Mantenimiento del servidor WCF y sus contratos de datos (cliente generado a mano).
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace JALBETIA.Comunicacion.WCF_Mantenimiento
{
    /// <summary>
    /// Declares the SOAP operations that the client proxy can call on the maintenance service, each
    /// as a synchronous method that blocks until the reply arrives. The ServiceContract sets no
    /// Name or Namespace, so the contract is named IMantenimiento in the default namespace, and
    /// each action is built from the interface name and the method name. Renaming the interface or
    /// a method therefore changes the action the server has to match. WCF also rejects two
    /// operations with the same name in one contract, so near-identical names such as
    /// ListaTipoPago, ListarTipoPago and ListarTipoPagos must stay distinct.
    /// </summary>
    [ServiceContract]
    public interface IMantenimiento
    {
        /// <summary>
        /// The Actualiza operations send one request object and declare oResBasico as their result,
        /// whose only bound member is ResponseCode. oResBasico lists its subclasses as known types,
        /// so the proxy can still deserialize a reply that carries one of those subclasses through
        /// an xsi:type annotation. The caller then receives it through the base type. The parameter
        /// name objRequest becomes the child element inside the request wrapper, so renaming the
        /// parameter changes the message body even if the type stays the same.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaAseguramiento(oReqCatalogoAseguramiento objRequest);
        /// <summary>
        /// ActualizaAseguramientoTipoContribuyente has its own request type,
        /// oReqAseguramientoTipoContribuyentePet, which binds only IdUsuario. It does not reuse
        /// oReqCatalogoAseguramiento, the type shared by ActualizaAseguramiento,
        /// EliminaAseguramiento and ObtieneAseguramiento. An object built for one of those calls
        /// cannot be passed here.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaAseguramientoTipoContribuyente(oReqAseguramientoTipoContribuyentePet objRequest);
        /// <summary>
        /// ActualizaBeneficiario and EliminaBeneficiario take oResCatalogoBeneficiario as the body
        /// they send. That class does not derive from oResBasico, so it carries no ResponseCode.
        /// Its only bound member is IdUsuarioCreacion, written as 0 when left unset.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaBeneficiario(oResCatalogoBeneficiario objRequest);
        /// <summary>
        /// ActualizaContacto sends oReqContactoBitacora, and ObtieneContacto reads with
        /// oReqObtenContactoBitacora. Each binds a single IdDistribuidor, but they are separate C#
        /// types, so an instance of one cannot be passed to the other. Adding a member to one does
        /// not add it to the other.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaContacto(oReqContactoBitacora objRequest);
        /// <summary>
        /// oReqCatalogoAseguradora is the request for ActualizaCatalogoAseguradoras,
        /// EliminaCatalogoAseguradoras and ObtieneAseguradorasPorId. Its UrlImagen member is
        /// written on each of those calls, as a nil element when the string is left null, and
        /// IdUsuario goes out as 0 when unset. The list call ObtieneAseguradoras uses
        /// oReqListarGenerico instead.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoAseguradoras(oReqCatalogoAseguradora objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoBanco(oReqCatalogoBanco objRequest);
        /// <summary>
        /// ActualizaCatalogoCobertura (singular) and EliminaCatalogoCoberturas (plural) both send
        /// oReqCatalogoCoberturas. ObtieneCoberturasPorId reads with that same type. The differing
        /// method names are the action names the server matches, so they stay exactly as spelled.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoCobertura(oReqCatalogoCoberturas objRequest);
        /// <summary>
        /// ActualizaCatalogoCodigoP, EliminaCatalogoCodigoPostal and ObtieneCatalogoCodigosPPorId
        /// all send oReqCatalogosCodigoPostal. ObtieneCodigosPost instead sends oReqCodigoPostal,
        /// which binds nothing, and returns the list type oResListadoCodigosPost.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoCodigoP(oReqCatalogosCodigoPostal objRequest);
        /// <summary>
        /// oReqCondicionesGenerales is the body for five operations: this update,
        /// EliminaCatalogoCondicionesGenerales, ListarCondicionesGenerales,
        /// ObtieneCondicionesGeneralesPorId and PermisoEditaCondiciones. A member added to or
        /// removed from that class changes all five messages at once.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoCondicionesGenerales(oReqCondicionesGenerales objRequest);
        /// <summary>
        /// oReqCatalogoDistribuidor binds Id and IdUsuario. Besides this update and
        /// EliminaCatalogoDistribuidor, it feeds two reads, ObtieneCatalogoDistribuidorPorId and
        /// ObtieneDatosDistribuidorPorId. Both reads return oResCatalogoDistribuidor, so the caller
        /// picks between them only by the action name.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoDistribuidor(oReqCatalogoDistribuidor objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoEmisor(oReqCatalogoEmisor objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoLimiteResponsabilidad(oReqCatalogoLimiteResponsabilidad objRequest);
        /// <summary>
        /// oReqLimRespPaquete, whose only bound member is iIdUsuario, is the request for seven
        /// operations: this update, AddLimRespPaquete, DropLimRespPaquete,
        /// EliminaCatalogoLimRespPaquete, InsertaActualizaLimRespPaquete,
        /// ObtieneCatalogoLimRespPaquete and ListarLimRespPaquetes. The same filled instance can be
        /// passed to any of them unchanged.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoLimRespPaquete(oReqLimRespPaquete objRequest);
        /// <summary>
        /// oReqCatalogolineaNegocio binds five ints: IdDistribuidor, IdEmisor, IdEmpresa,
        /// IdPrograma and IdUsuario. Each unset one is still written as 0. For example, an object
        /// with only IdEmisor = 3 sends 3 followed by four zero elements. EliminaCatalogoLineasNeg
        /// and ObtieneLineaNegocioPorId take the same type.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoLineaNegocio(oReqCatalogolineaNegocio objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoMenuPagina(oReqMenuPagina objRequest);
        /// <summary>
        /// oReqCatalogo binds only IdUsuario. It is shared by ActualizaCatalogoPaquetes,
        /// EliminaCatalogoPaquetes and ObtieneCatalogoPaquete, and also by
        /// ObtieneCatalogoVehiculoPromocion, so a change to the class reaches the vehicle promotion
        /// read as well.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoPaquetes(oReqCatalogo objRequest);
        /// <summary>
        /// oReqCatalogoPrograma binds IdUsuario and urlImagen, with a lowercase first letter that
        /// is also the element name on the wire. Besides the Programa update, delete and read by
        /// id, it is also the parameter of EliminaCatalogoVehiculoPromocion.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoPrograma(oReqCatalogoPrograma objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoPromociones(oReqCatalogoPromociones objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoRangoP(oReqCatalogosRangoP objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoSubsidiosM(oReqCatalogosSubsidiosM objRequest);
        /// <summary>
        /// ActualizaCatalogoTipoSeguro, EliminaCatalogoTipoSeguro and ObtieneCatalogoTipoSeguro
        /// send oReqTipoSeguro. Its user id member is spelled iIdUsuario, and that spelling is the
        /// XML element name. AddTSAseguradora and DropTSAseguradora use the separate type
        /// oReqTipoSeguroAseguradora.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoTipoSeguro(oReqTipoSeguro objRequest);
        /// <summary>
        /// oReqUsoSubramoConfiguracion, with iIdUsuario, serves the update, delete and read of this
        /// catalog. The list call ListaCatalogoUsoSubramoConfiguracion sends the generic filter
        /// request instead.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest);
        /// <summary>
        /// ActualizaCatalogoVehiculoPromocion is the only operation in the contract that takes
        /// oReqCatalogoVehiculoPromocion. The delete for the same catalog takes
        /// oReqCatalogoPrograma, and the read takes oReqCatalogo, so three different request shapes
        /// are involved for this one catalog.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCatalogoVehiculoPromocion(oReqCatalogoVehiculoPromocion objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoVehiculoPromocionValida(oReqCatalogoVehiculoPromocionValida objRequest);
        [OperationContract]
        oResBasico ActualizaCatalogoVehiculoZona(oReqCatalogoVehiculoZona objRequest);
        /// <summary>
        /// ActualizaCoberturasVida, EliminaCoberturasVida and ObtieneCoberturasVida share
        /// oReqCatalogoCoberturasVida. The insurer-level variant uses
        /// oReqCatalogoCoberturasVidaAseguradora, which is used only by its own update and delete.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaCoberturasVida(oReqCatalogoCoberturasVida objRequest);
        [OperationContract]
        oResBasico ActualizaCoberturasVidaAseguradora(oReqCatalogoCoberturasVidaAseguradora objRequest);
        [OperationContract]
        oResBasico ActualizaConstanteVida(oReqCatalogoConstanteVida objRequest);
        [OperationContract]
        oResBasico ActualizaContribuyente(oReqCatalogoContribuyente objRequest);
        [OperationContract]
        oResBasico ActualizaDerechoPoliza(oReqCatalogoDerechoPoliza objRequest);
        [OperationContract]
        oResBasico ActualizaDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest);
        [OperationContract]
        oResBasico ActualizaDescuentoRecargo(oReqDescuentoRecargo objRequest);
        [OperationContract]
        oResBasico ActualizaDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest);
        [OperationContract]
        oResBasico ActualizaDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest);
        [OperationContract]
        oResBasico ActualizaDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest);
        /// <summary>
        /// ActualizaDistribuidoresExtranet, EliminaDistribuidoresExtranet and
        /// ObtieneDistribuidoresExtranet share oReqDistribuidoresExtranet. The read returns
        /// oResDistribuidoresExtranetConfiguracion, which is a different class from the
        /// oResDistribuidoresExtranetPorId returned by DistribuidoresExtranetPorId.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest);
        /// <summary>
        /// ActualizaDistribuidoresExtranetLineaNegocio sends oReqDistribuidorExtranetDistribuidor.
        /// Its only bound member is named IdUsuarioA, not IdUsuario, so a value set under any other
        /// name is not written.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaDistribuidoresExtranetLineaNegocio(oReqDistribuidorExtranetDistribuidor objRequest);
        /// <summary>
        /// oReqEmpresa binds IdEmpresa, IdUsuario, UrlImagen and UrlImagenCargador. It is also the
        /// request for EliminaEmpresaCatalogo and ObtenerEmpresaPorId. Note that the read uses the
        /// verb Obtener, unlike most reads here.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaEmpresaCatalogo(oReqEmpresa objRequest);
        [OperationContract]
        oResBasico ActualizaEstadoCivil(oReqCatalogoEstadoCivil objRequest);
        [OperationContract]
        oResBasico ActualizaFactorVigencia(oReqCatalogoFactorVigencia objRequest);
        [OperationContract]
        oResBasico ActualizaIVA(oReqCatalogoIVA objRequest);
        [OperationContract]
        oResBasico ActualizaLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest);
        [OperationContract]
        oResBasico ActualizaLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest);
        /// <summary>
        /// oReqCatalogoMarca carries UrlLogo alongside IdUsuario. It is the request for
        /// ActualizaMarca, EliminaMarca and ObtieneMarca. The list call ListarMarca sends
        /// oReqListarMarca, which binds nothing.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaMarca(oReqCatalogoMarca objRequest);
        [OperationContract]
        oResBasico ActualizaModeloVehiculo(oReqCatalogoModeloVehiculo objRequest);
        [OperationContract]
        oResBasico ActualizaMoneda(oReqMoneda objRequest);
        /// <summary>
        /// ActualizaoRegimenFiscal and the following ActualizaoUsosCFDI contain an extra "o" in the
        /// operation name, and that spelling is part of the action. Their request types bind no
        /// members, so a freshly built request goes out as an empty element. The matching deletes
        /// are EliminaRegimenFiscal and EliminaUsosCFDI.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaoRegimenFiscal(oReqCatalogoRegimenFiscal objRequest);
        [OperationContract]
        oResBasico ActualizaoUsosCFDI(oReqCatalogoUsosCFDI objRequest);
        /// <summary>
        /// ActualizaPeriodoUdis, EliminaPeriodoUdis and ObtienePeriodoUdis share oReqPeriodoUdis.
        /// The read returns oResPeriodoUdisConfiguracion, which, like most response classes here,
        /// binds only ResponseCode.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaPeriodoUdis(oReqPeriodoUdis objRequest);
        [OperationContract]
        oResBasico ActualizaPlantillaNombre(oReqCatalogoPlantillaNombre objRequest);
        /// <summary>
        /// oReqCatalogoPlantillaPoliza binds IdPlantillaPoliza and IdUsuario. It serves this
        /// update, EliminaPlantillaPoliza, ObtienePlantillaPoliza and ObtieneNombrePlantillaPoliza.
        /// The last of these is the only read here whose response declares a member beyond
        /// ResponseCode.
        /// </summary>
        [OperationContract]
        oResBasico ActualizaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        [OperationContract]
        oResBasico ActualizaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest);
        [OperationContract]
        oResBasico ActualizaPrimaVidaConfiguracion(oReqCatalogoPrimaVidaConfiguracion objRequest);
        [OperationContract]
        oResBasico ActualizaPrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest);
        [OperationContract]
        oResBasico ActualizaProducto(oReqCatalogoProducto objRequest);
        [OperationContract]
        oResBasico ActualizaProductorOperacion(oReqCatalogoProductorOperacion objRequest);
        [OperationContract]
        oResBasico ActualizaRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest);
        [OperationContract]
        oResBasico ActualizaRecargoPoliza(oReqCatalogoRecargoPoliza objRequest);
        [OperationContract]
        oResBasico ActualizaReportes(oReqReportes objRequest);
        [OperationContract]
        oResBasico ActualizaSubProducto(oReqCatalogoSubProducto objRequest);
        [OperationContract]
        oResBasico ActualizaSubramo(oReqCatalogoSubramo objRequest);
        [OperationContract]
        oResBasico ActualizaSubsidiosRelacionCatalogo(oReqSubsidioRelacion objRequest);
        [OperationContract]
        oResBasico ActualizaTarifaConfiguracion(oReqTarifaConfiguracion objRequest);
        [OperationContract]
        oResBasico ActualizaTipoAgrupacion(oReqTipoAgrupacion objRequest);
        [OperationContract]
        oResBasico ActualizaTipoArchivo(oReqTipoArchivo objRequest);
        [OperationContract]
        oResBasico ActualizaTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest);
        [OperationContract]
        oResBasico ActualizaTipoPago(oReqCatalogoTipoPago objRequest);
        [OperationContract]
        oResBasico ActualizaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest);
        [OperationContract]
        oResBasico ActualizaTipoRegistro(oReqTipoRegistro objRequest);
        [OperationContract]
        oResBasico ActualizaTipoSubsidio(oReqCatalogoTipoSubsidio objRequest);
        [OperationContract]
        oResBasico ActualizaUso(oReqCatalogoUso objRequest);
        [OperationContract]
        oResBasico ActualizaVehiculo(oReqCatalogoVehiculo objRequest);
        [OperationContract]
        oResBasico ActualizaVehiculoEstado(oReqCatalogoVehiculoEstado objRequest);
        [OperationContract]
        oResBasico ActualizaVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest);
        [OperationContract]
        oResBasico ActualizaZona(oReqCatalogoZona objRequest);
        /// <summary>
        /// The Add and Drop operations come in pairs that take the same request type. For example,
        /// AddAseguradora and DropAseguradora both take oReqCoberturasAseguradora, and
        /// AddPTarifaGrupo and DropPTarifaGrupo both take oReqTarifaGrupo. These request types bind
        /// the user id as iIdUsuario.
        /// </summary>
        [OperationContract]
        oResBasico AddAseguradora(oReqCoberturasAseguradora objRequest);
        [OperationContract]
        oResBasico AddHomologacion(oReqCatalogoHomologacion objRequest);
        [OperationContract]
        oResBasico AddLimiteResponsabilidad(oReqLimiteResponsabilidadOpcional objRequest);
        [OperationContract]
        oResBasico AddLimRespPaquete(oReqLimRespPaquete objRequest);
        [OperationContract]
        oResBasico AddPAseguradora(oReqCatalogoPaqueteAseguradora objRequest);
        [OperationContract]
        oResBasico AddPAseguradoraPrograma(oReqCatalogoProgramaAseguradora objRequest);
        [OperationContract]
        oResBasico AddPConfiguracion(oReqCatalogoPaqueteConfiguracion objRequest);
        /// <summary>
        /// AddProgramaMarca has no Drop counterpart. EliminaCatalogoProgramaMarca and the list call
        /// ListaCatalogoProgramaMarca take the same oReqCatalogoProgramaMarca, so this one type
        /// covers adding, removing and listing program-brand links.
        /// </summary>
        [OperationContract]
        oResBasico AddProgramaMarca(oReqCatalogoProgramaMarca objRequest);
        [OperationContract]
        oResBasico AddPTarifaGrupo(oReqTarifaGrupo objRequest);
        [OperationContract]
        oResBasico AddTSAseguradora(oReqTipoSeguroAseguradora objRequest);
        /// <summary>
        /// oReqCatalogoVehiculoConfiguracion is the body for AddVehiculoConfiguracion,
        /// DropVehiculoConfiguracion, ListarPorConf and ObtieneClaveVehiculoConfiguracion. The last
        /// of these returns oResObjetoBasico rather than a catalog-specific class.
        /// </summary>
        [OperationContract]
        oResBasico AddVehiculoConfiguracion(oReqCatalogoVehiculoConfiguracion objRequest);
        /// <summary>
        /// DistribuidoresExtranetPorId sends oReqDistribuidoresExtranetPorId, whose only bound
        /// member is Id, so an unset Id is sent as 0. The reply is oResDistribuidoresExtranetPorId,
        /// which binds only ResponseCode.
        /// </summary>
        [OperationContract]
        oResDistribuidoresExtranetPorId DistribuidoresExtranetPorId(oReqDistribuidoresExtranetPorId objRequest);
        /// <summary>
        /// DropAseguradora takes the same oReqCoberturasAseguradora as AddAseguradora. A caller can
        /// therefore build one object and send it to either action.
        /// </summary>
        [OperationContract]
        oResBasico DropAseguradora(oReqCoberturasAseguradora objRequest);
        [OperationContract]
        oResBasico DropHomologacion(oReqCatalogoHomologacion objRequest);
        [OperationContract]
        oResBasico DropLimiteResponsabilidad(oReqLimiteResponsabilidadOpcional objRequest);
        [OperationContract]
        oResBasico DropLimRespPaquete(oReqLimRespPaquete objRequest);
        [OperationContract]
        oResBasico DropPAseguradora(oReqCatalogoPaqueteAseguradora objRequest);
        [OperationContract]
        oResBasico DropPAseguradoraPrograma(oReqCatalogoProgramaAseguradora objRequest);
        [OperationContract]
        oResBasico DropPConfiguracion(oReqCatalogoPaqueteConfiguracion objRequest);
        [OperationContract]
        oResBasico DropPTarifaGrupo(oReqTarifaGrupo objRequest);
        [OperationContract]
        oResBasico DropTSAseguradora(oReqTipoSeguroAseguradora objRequest);
        [OperationContract]
        oResBasico DropVehiculoConfiguracion(oReqCatalogoVehiculoConfiguracion objRequest);
        /// <summary>
        /// The Elimina operations take, catalog by catalog, the request type used by the matching
        /// Actualiza call. EliminaCatalogoVehiculoPromocion below is the exception, because it
        /// takes oReqCatalogoPrograma. Each Elimina operation returns oResBasico.
        /// </summary>
        [OperationContract]
        oResBasico EliminaAseguramiento(oReqCatalogoAseguramiento objRequest);
        /// <summary>
        /// EliminaBeneficiario, like ActualizaBeneficiario, sends an oResCatalogoBeneficiario
        /// instance as its request body. Only IdUsuarioCreacion and any carried ExtensionData are
        /// written.
        /// </summary>
        [OperationContract]
        oResBasico EliminaBeneficiario(oResCatalogoBeneficiario objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoAseguradoras(oReqCatalogoAseguradora objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoBancos(oReqCatalogoBanco objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoCoberturas(oReqCatalogoCoberturas objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoCodigoPostal(oReqCatalogosCodigoPostal objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoCondicionesGenerales(oReqCondicionesGenerales objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoDistribuidor(oReqCatalogoDistribuidor objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoEmisor(oReqCatalogoEmisor objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoLimiteResponsabilidad(oReqCatalogoLimiteResponsabilidad objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoLimRespPaquete(oReqLimRespPaquete objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoLineasNeg(oReqCatalogolineaNegocio objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoMenuPagina(oReqMenuPagina objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoPaquetes(oReqCatalogo objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoPrograma(oReqCatalogoPrograma objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoProgramaMarca(oReqCatalogoProgramaMarca objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoPromociones(oReqCatalogoPromociones objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoRangoP(oReqCatalogosRangoP objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoSubsidiosM(oReqCatalogosSubsidiosM objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoTipoSeguro(oReqTipoSeguro objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest);
        /// <summary>
        /// EliminaCatalogoVehiculoPromocion takes oReqCatalogoPrograma, so its body contains
        /// IdUsuario and urlImagen. An oReqCatalogoVehiculoPromocion filled for
        /// ActualizaCatalogoVehiculoPromocion, with its iIdUsuario, cannot be passed here.
        /// </summary>
        [OperationContract]
        oResBasico EliminaCatalogoVehiculoPromocion(oReqCatalogoPrograma objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoVehiculoPromocionValida(oReqCatalogoVehiculoPromocionValida objRequest);
        [OperationContract]
        oResBasico EliminaCatalogoVehiculoZona(oReqCatalogoVehiculoZona objRequest);
        [OperationContract]
        oResBasico EliminaCoberturasVida(oReqCatalogoCoberturasVida objRequest);
        [OperationContract]
        oResBasico EliminaCoberturasVidaAseguradora(oReqCatalogoCoberturasVidaAseguradora objRequest);
        [OperationContract]
        oResBasico EliminaConstanteVida(oReqCatalogoConstanteVida objRequest);
        [OperationContract]
        oResBasico EliminaContribuyente(oReqCatalogoContribuyente objRequest);
        [OperationContract]
        oResBasico EliminaDerechoPoliza(oReqCatalogoDerechoPoliza objRequest);
        [OperationContract]
        oResBasico EliminaDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest);
        [OperationContract]
        oResBasico EliminaDescuentoRecargo(oReqDescuentoRecargo objRequest);
        [OperationContract]
        oResBasico EliminaDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest);
        [OperationContract]
        oResBasico EliminaDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest);
        [OperationContract]
        oResBasico EliminaDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest);
        [OperationContract]
        oResBasico EliminaDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest);
        [OperationContract]
        oResBasico EliminaEmpresaCatalogo(oReqEmpresa objRequest);
        [OperationContract]
        oResBasico EliminaEstadoCivil(oReqCatalogoEstadoCivil objRequest);
        [OperationContract]
        oResBasico EliminaFactorVigencia(oReqCatalogoFactorVigencia objRequest);
        [OperationContract]
        oResBasico EliminaIVA(oReqCatalogoIVA objRequest);
        [OperationContract]
        oResBasico EliminaLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest);
        [OperationContract]
        oResBasico EliminaLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest);
        [OperationContract]
        oResBasico EliminaMarca(oReqCatalogoMarca objRequest);
        [OperationContract]
        oResBasico EliminaModeloVehiculo(oReqCatalogoModeloVehiculo objRequest);
        [OperationContract]
        oResBasico EliminaMoneda(oReqMoneda objRequest);
        [OperationContract]
        oResBasico EliminaPeriodoUdis(oReqPeriodoUdis objRequest);
        [OperationContract]
        oResBasico EliminaPlantillaNombre(oReqCatalogoPlantillaNombre objRequest);
        [OperationContract]
        oResBasico EliminaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        [OperationContract]
        oResBasico EliminaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest);
        [OperationContract]
        oResBasico EliminaPrimaVidaConfiguracion(oReqCatalogoPrimaVidaConfiguracion objRequest);
        [OperationContract]
        oResBasico EliminaPrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest);
        [OperationContract]
        oResBasico EliminaProducto(oReqCatalogoProducto objRequest);
        [OperationContract]
        oResBasico EliminaProductorOperacion(oReqCatalogoProductorOperacion objRequest);
        [OperationContract]
        oResBasico EliminaRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest);
        [OperationContract]
        oResBasico EliminaRecargoPoliza(oReqCatalogoRecargoPoliza objRequest);
        [OperationContract]
        oResBasico EliminaRegimenFiscal(oReqCatalogoRegimenFiscal objRequest);
        [OperationContract]
        oResBasico EliminaReportes(oReqReportes objRequest);
        [OperationContract]
        oResBasico EliminaSubProducto(oReqCatalogoSubProducto objRequest);
        [OperationContract]
        oResBasico EliminaSubramo(oReqCatalogoSubramo objRequest);
        [OperationContract]
        oResBasico EliminaSubsidiosRelacionCatalogo(oReqSubsidioRelacion objRequest);
        [OperationContract]
        oResBasico EliminaTarifaConfiguracion(oReqTarifaConfiguracion objRequest);
        [OperationContract]
        oResBasico EliminaTipoAgrupacion(oReqTipoAgrupacion objRequest);
        [OperationContract]
        oResBasico EliminaTipoArchivo(oReqTipoArchivo objRequest);
        [OperationContract]
        oResBasico EliminaTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest);
        [OperationContract]
        oResBasico EliminaTipoPago(oReqCatalogoTipoPago objRequest);
        [OperationContract]
        oResBasico EliminaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest);
        [OperationContract]
        oResBasico EliminaTipoRegistro(oReqTipoRegistro objRequest);
        [OperationContract]
        oResBasico EliminaTipoSubsidio(oReqCatalogoTipoSubsidio objRequest);
        [OperationContract]
        oResBasico EliminaUso(oReqCatalogoUso objRequest);
        /// <summary>
        /// EliminaUsosCFDI pairs with ActualizaoUsosCFDI and ObtieneUsosCFDI. All three take
        /// oReqCatalogoUsosCFDI, which binds no members.
        /// </summary>
        [OperationContract]
        oResBasico EliminaUsosCFDI(oReqCatalogoUsosCFDI objRequest);
        [OperationContract]
        oResBasico EliminaVehiculo(oReqCatalogoVehiculo objRequest);
        [OperationContract]
        oResBasico EliminaVehiculoEstado(oReqCatalogoVehiculoEstado objRequest);
        [OperationContract]
        oResBasico EliminaVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest);
        [OperationContract]
        oResBasico EliminaZona(oReqCatalogoZona objRequest);
        /// <summary>
        /// InsertaActualizaLimRespPaquete is a separate action from ActualizaCatalogoLimRespPaquete
        /// and AddLimRespPaquete, although all three send the same oReqLimRespPaquete. The server
        /// selects the behavior only by the action name.
        /// </summary>
        [OperationContract]
        oResBasico InsertaActualizaLimRespPaquete(oReqLimRespPaquete objRequest);
        /// <summary>
        /// The Lista operations mostly send oReqListarGenerico and return a list class per catalog.
        /// Those list classes declare no members of their own, so only ResponseCode is bound. Any
        /// other element in the reply is kept in ExtensionData, because each class implements
        /// IExtensibleDataObject.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResEmisoryOv15nO6 ListaCatalogoEmisor(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResLimiteResponsabilidadyOv15nO6 ListaCatalogoLimiteResponsabilidad(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 ListaCatalogoLimRespPaquete(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResMenuPaginayOv15nO6 ListaCatalogoMenuPagina(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResGeneralyOv15nO6 ListaCatalogoPaquetes(oReqListarGenerico objRequest);
        /// <summary>
        /// ListaCatalogoProgramaMarca does not use the generic filter request. It sends
        /// oReqCatalogoProgramaMarca, the same type used by AddProgramaMarca and
        /// EliminaCatalogoProgramaMarca.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResCatalogoProgramaMarcayOv15nO6 ListaCatalogoProgramaMarca(oReqCatalogoProgramaMarca objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTipoSeguroyOv15nO6 ListaCatalogoTipoSeguro(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTablaUsoSubramoConfiguracionyOv15nO6 ListaCatalogoUsoSubramoConfiguracion(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResVehiculoPlanyOv15nO6 ListaCatalogoVehiculoPlan(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResVehiculoPromocionyOv15nO6 ListaCatalogoVehiculoPromocion(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResVehiculoPromocionValidayOv15nO6 ListaCatalogoVehiculoPromocionValida(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTablaVehiculoZonayOv15nO6 ListaCatalogoVehiculoZona(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResCoberturasVidayOv15nO6 ListaCoberturasVida(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResConstanteVidayOv15nO6 ListaConstanteVida(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDerechoPolizayOv15nO6 ListaDerechoPoliza(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDerechoPolizaVidayOv15nO6 ListaDerechoPolizaVida(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDescuentoRecargoyOv15nO6 ListaDescuentoRecargo(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDescuentoRecargoVehiculoZonayOv15nO6 ListaDescuentoRecargoVehiculoZona(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDescuentoRecargoZonayOv15nO6 ListaDescuentoRecargoZona(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDetalleCaratulaAseguradorayOv15nO6 ListaDetalleCaratulaAseguradora(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResDistribuidoresExtranetyOv15nO6 ListaDistribuidoresExtranet(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResEstadoCivilyOv15nO6 ListaEstadoCivil(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTablaFactorVigenciayOv15nO6 ListaFactorVigencia(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResIVAyOv15nO6 ListaIVA(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResLeyendasIndemnizacionyOv15nO6 ListaLeyendasIndemnizacion(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResLimiteResponsabilidadVidayOv15nO6 ListaLimiteResponsabilidadVida(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResModeloVehiculoyOv15nO6 ListaModeloVehiculo(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResMonedayOv15nO6 ListaMoneda(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResPeriodoUdisyOv15nO6 ListaPeriodoUdis(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResPlantillaNombreyOv15nO6 ListaPlantillaNombre(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResPrimaVidaConfiguracionyOv15nO6 ListaPrimaVidaConfiguracion(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResPrimaVidaPlazosyOv15nO6 ListaPrimaVidaPlazos(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResProductoyOv15nO6 ListaProducto(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResProductorOperacionyOv15nO6 ListaProductorOperacion(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTablaRangosPolizaVidayOv15nO6 ListaRangosPolizaVida(oReqListarGenerico objRequest);
        /// <summary>
        /// The Listar operations return oResListadoBasico in most cases. Several of them send
        /// oReqAdminDescarga, which binds IdEmpresa and IdUsuario, so any id left unset goes out as
        /// 0. Parameterless ones such as ListarAseguradora send an empty request wrapper.
        /// </summary>
        [OperationContract]
        oResListadoBasico ListarAnioPorSubmarca(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarAniosRep(oReqRepAnio objRequest);
        [OperationContract]
        oResListadoBasico ListarAseguradora();
        /// <summary>
        /// ListarAseguradoras and ListarAseguradora above are distinct actions that differ by one
        /// letter, and both return oResListadoBasico. ListarAseguradorasPorPrograma narrows the
        /// list using oReqAdminDescarga.
        /// </summary>
        [OperationContract]
        oResListadoBasico ListarAseguradoras();
        [OperationContract]
        oResListadoBasico ListarAseguradorasPorPrograma(oReqAdminDescarga objRequest);
        /// <summary>
        /// ListarAseguramiento sends oReqListarAseguramiento, which binds nothing. A new instance
        /// therefore produces an empty element, and no filter value travels unless it was carried
        /// in ExtensionData.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResAseguramientoyOv15nO6 ListarAseguramiento(oReqListarAseguramiento objRequest);
        [OperationContract]
        oResListadoBasico ListarCatalogos();
        [OperationContract]
        oResListadoBasico ListarCoberturas();
        [OperationContract]
        oResListadoBasico ListarCoberturasVida();
        [OperationContract]
        oResListadoBasico ListarCodigoPostal();
        /// <summary>
        /// ListarCondicionesGenerales reuses oReqCondicionesGenerales rather than the generic
        /// filter request, so IdCondicionGeneral, IdUsuario and UrlImagen are all written on this
        /// list call.
        /// </summary>
        [OperationContract]
        oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6 ListarCondicionesGenerales(oReqCondicionesGenerales objRequest);
        [OperationContract]
        oResListadoGenOfoResCatConfBeneficiarioyOv15nO6 ListarConfiguracionBeneficios();
        [OperationContract]
        oResListadoGenericoOfoResContribuyenteyOv15nO6 ListarContribuyente(oReqListarContribuyente objRequest);
        [OperationContract]
        oResListadoBasico ListarContribuyentes();
        [OperationContract]
        oResListadoBasico ListarDistribuidor();
        /// <summary>
        /// ListaRecargoPoliza and ListaRegimenFiscal sit among the Listar operations but follow the
        /// Lista pattern. Each sends oReqListarGenerico and returns its own list class.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResRecargoPolizayOv15nO6 ListaRecargoPoliza(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResRegimenFiscalyOv15nO6 ListaRegimenFiscal(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoBasico ListarEmisor();
        /// <summary>
        /// ListarEmisores, ListarPrograma and ListarTipoPago return
        /// oResListadoGenOfoResCatalogo7Q2GfyFs. ListarLimiteResponsabilidad returns
        /// oResListadoGenericoOfoResCatalogo7Q2GfyFs, which is a different class with a longer
        /// name, so the two result types are not interchangeable.
        /// </summary>
        [OperationContract]
        oResListadoGenOfoResCatalogo7Q2GfyFs ListarEmisores();
        /// <summary>
        /// oReqCatalogoPCPorProgramaAseguradora binds no members. It is the request for
        /// ListarEmisorPorProgramaAseguradora, ListarLimiteResponsabilidadPorProgramaAseguradora
        /// and ListarPaqueteConfiguracion.
        /// </summary>
        [OperationContract]
        oResListadoBasico ListarEmisorPorProgramaAseguradora(oReqCatalogoPCPorProgramaAseguradora objRequest);
        [OperationContract]
        oResListadoBasico ListarEmisorPorUsuario(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarEmisorPrograma();
        [OperationContract]
        oResListadoBasicoCatOfoResEmpresaTablayOv15nO6 ListarEmpresaTabla(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResReportesyOv15nO6 ListaReportes(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoBasico ListarEstados();
        [OperationContract]
        oResListadoBasico ListarHomologacionPorAnio(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarIVA();
        [OperationContract]
        oResListadoGenericoOfoResCatalogo7Q2GfyFs ListarLimiteResponsabilidad();
        [OperationContract]
        oResListadoBasico ListarLimiteResponsabilidadPorProgramaAseguradora(oReqCatalogoPCPorProgramaAseguradora objRequest);
        [OperationContract]
        oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 ListarLimRespPaquetes(oReqLimRespPaquete objRequest);
        /// <summary>
        /// ListarLineaNegocio sends oReqTipoReporte. ObtieneLineaNegocio sends oReqListarGenerico.
        /// Both return oResListadoLineaNegocio, so only the action name separates the two calls.
        /// </summary>
        [OperationContract]
        oResListadoLineaNegocio ListarLineaNegocio(oReqTipoReporte objRequest);
        [OperationContract]
        oResListadoGenericoOfoResMarcayOv15nO6 ListarMarca(oReqListarMarca objRequest);
        [OperationContract]
        oResListadoBasico ListarMarcaAdmin();
        [OperationContract]
        oResListadoBasico ListarMarcas();
        [OperationContract]
        oResListadoBasico ListarMarcasPorAseguradora(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarMarcaSubmarca();
        [OperationContract]
        oResListadoBasico ListarModeloPorAnio(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarModeloVehiculo();
        [OperationContract]
        oResListadoBasico ListarPaquete();
        [OperationContract]
        oResListadoBasico ListarPaqueteConfiguracion(oReqCatalogoPCPorProgramaAseguradora objRequest);
        [OperationContract]
        oResListadoBasico ListarPaqueteUsoSubramo(oReqCatalogoPaqueteConfiguracion objRequest);
        [OperationContract]
        oResListadoBasico ListarPerfiles();
        [OperationContract]
        oResListadoBasico ListarPlantillaNombre();
        [OperationContract]
        oResListadoGenericoOfoResPlantillaPolizayOv15nO6 ListarPlantillaPoliza(oReqListarGenerico objRequest);
        /// <summary>
        /// ListarPlazos sends oReqUsuario and returns oResListadoReferencia. ListarPlazosInicio
        /// sends oReqBasico and returns oResListadoBasico. Both request types bind only IdUsuario,
        /// but they are separate classes.
        /// </summary>
        [OperationContract]
        oResListadoReferencia ListarPlazos(oReqUsuario objRequest);
        [OperationContract]
        oResListadoBasico ListarPlazosInicio(oReqBasico objRequest);
        [OperationContract]
        oResListadoBasico ListarPorConf(oReqCatalogoVehiculoConfiguracion objRequest);
        [OperationContract]
        oResListadoBasico ListarPorMarcas();
        [OperationContract]
        oResListadoBasico ListarProducto();
        [OperationContract]
        oResListadoBasico ListarProductorOperacion();
        [OperationContract]
        oResListadoGenOfoResCatalogo7Q2GfyFs ListarPrograma();
        [OperationContract]
        oResListadoBasico ListarProgramaA();
        [OperationContract]
        oResListadoBasico ListarProgramaAseguradora();
        /// <summary>
        /// ListarProgramaAseguradoraReferencia, ListarReferenciaHomologacion and
        /// ListarReferenciaModeloVehiculo take no parameter and return oResListadoReferencia, the
        /// same type that ListarPlazos returns.
        /// </summary>
        [OperationContract]
        oResListadoReferencia ListarProgramaAseguradoraReferencia();
        [OperationContract]
        oResListadoBasico ListarProgramaAseguradoras(oReqProgramaId objRequest);
        [OperationContract]
        oResListadoBasico ListarProgramas();
        [OperationContract]
        oResListadoBasico ListarProgramasAdmin(oReqAdmin objRequest);
        [OperationContract]
        oResListadoBasico ListarProgramasPorEmisor(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarPromociones();
        [OperationContract]
        oResListadoReferencia ListarReferenciaHomologacion();
        [OperationContract]
        oResListadoReferencia ListarReferenciaModeloVehiculo();
        /// <summary>
        /// ListarReportes sends oReqUsuario. ListaReportes sends oReqListarGenerico and returns its
        /// own list class. The two names differ by one letter and are separate actions.
        /// </summary>
        [OperationContract]
        oResListadoBasico ListarReportes(oReqUsuario objRequest);
        [OperationContract]
        oResListadoBasico ListarSubmarcaPorVehiculoEstado(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarSubProducto();
        [OperationContract]
        oResListadoGenericoOfoResSubramoyOv15nO6 ListarSubramo(oReqListarSubramo objRequest);
        [OperationContract]
        oResListadoBasico ListarSubramoPorHomologacion(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarSubramos();
        [OperationContract]
        oResListadoBasico ListarSubReportes();
        [OperationContract]
        oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6 ListarSubsidiosRelacionTabla(oReqListarGenerico objRequest);
        /// <summary>
        /// ListarTipoContribuyentePorEmisorPrograma sends oReqTipoContribuyentePorEmisorPrograma,
        /// which binds nothing. Its reply type, oResListadoCatalogoCheck, is not used by any other
        /// operation in this contract.
        /// </summary>
        [OperationContract]
        oResListadoCatalogoCheck ListarTipoContribuyentePorEmisorPrograma(oReqTipoContribuyentePorEmisorPrograma objRequest);
        [OperationContract]
        oResListadoBasico ListarTipoFinanciamiento();
        /// <summary>
        /// Three separate actions cover payment types. ListarTipoPago takes no parameter and
        /// returns the Catalogo list class. ListarTipoPagos takes no parameter and returns
        /// oResListadoBasico. ListaTipoPago, further down, sends oReqListarGenerico.
        /// </summary>
        [OperationContract]
        oResListadoGenOfoResCatalogo7Q2GfyFs ListarTipoPago();
        [OperationContract]
        oResListadoBasico ListarTipoPagos();
        [OperationContract]
        oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6 ListarTipoPagoVehiculo(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoBasico ListarTipoSeguro();
        [OperationContract]
        oResListadoBasico ListarTipoSubsidio();
        [OperationContract]
        oResListadoGenericoOfoResUsoyOv15nO6 ListarUso(oReqListarUso objRequest);
        [OperationContract]
        oResListadoBasico ListarUsoPorSubramo(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarUsos();
        [OperationContract]
        oResListadoBasico ListarUsoSubramo();
        [OperationContract]
        oResListadoBasico ListarVehiculo();
        [OperationContract]
        oResListadoBasico ListarVehiculoEstado();
        [OperationContract]
        oResListadoBasico ListarVehiculoEstadoPorMarca(oReqAdminDescarga objRequest);
        [OperationContract]
        oResListadoBasico ListarVehiculoPlan();
        [OperationContract]
        oResListadoBasico ListarVehiculoPromocion();
        [OperationContract]
        oResListadoBasico ListarVehiculoVZ(oReqVehiculo objRequest);
        [OperationContract]
        oResListadoBasico ListarZonas();
        [OperationContract]
        oResListadoGenericoOfoResSubProductoyOv15nO6 ListaSubProducto(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTablaTarifaConfiguracionyOv15nO6 ListaTarifaConfiguracion(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTipoAgrupacionyOv15nO6 ListaTipoAgrupacion(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTipoArchivoyOv15nO6 ListaTipoArchivo(oReqListarGenerico objRequest);
        /// <summary>
        /// ListaTipoFinancimiento is the action name exactly as spelled. A caller or server-side
        /// name with different spelling would not match it. ListarTipoFinanciamiento is a separate
        /// parameterless list call.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResTipoFinanciamientoyOv15nO6 ListaTipoFinancimiento(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTipoPagoyOv15nO6 ListaTipoPago(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTipoRegistroyOv15nO6 ListaTipoRegistro(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResTipoSubsidioyOv15nO6 ListaTipoSubsidio(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResCatalogoUsosCFDIyOv15nO6 ListaUsosCFDI(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResVehiculoyOv15nO6 ListaVehiculo(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResVehiculoEstadoyOv15nO6 ListaVehiculoEstado(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResVehiculoProgramaAseguradoraTablayOv15nO6 ListaVehiculoProgramaAseguradora(oReqListarGenerico objRequest);
        [OperationContract]
        oResListadoGenericoOfoResZonayOv15nO6 ListaZona(oReqListarGenerico objRequest);
        /// <summary>
        /// The Obtiene and Obtener operations read one record or a narrowed list. Most of them take
        /// the same request type as the catalog's Actualiza call. ObtenerCatalogoComp sends no
        /// parameter.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResCatalogoTipoSeguroCompyOv15nO6 ObtenerCatalogoComp();
        [OperationContract]
        oResEmpresa ObtenerEmpresaPorId(oReqEmpresa objRequest);
        [OperationContract]
        oResSubsidiosRelacion ObtenerSubsidiosRelacionPorId(oReqSubsidioRelacion objRequest);
        [OperationContract]
        oResListadoAseguradoras ObtieneAseguradoras(oReqListarGenerico objRequest);
        [OperationContract]
        oResCatalogoAseguradora ObtieneAseguradorasPorId(oReqCatalogoAseguradora objRequest);
        [OperationContract]
        oResCatalogoAseguramiento ObtieneAseguramiento(oReqCatalogoAseguramiento objRequest);
        [OperationContract]
        oResListadoBanco ObtieneBancos(oReqListarGenerico objRequest);
        [OperationContract]
        oResCatalogoBancos ObtieneBancosPorId(oReqCatalogoBanco objRequest);
        /// <summary>
        /// ObtieneBeneficiario and ObtieneBeneficiariosPorId both send oReqGen, which binds
        /// nothing. One returns a list class and the other the oResponseGral class.
        /// </summary>
        [OperationContract]
        oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiario(oReqGen objRequest);
        [OperationContract]
        oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiariosPorId(oReqGen objRequest);
        [OperationContract]
        oResCatalogoCodigoPostal ObtieneCatalogoCodigosPPorId(oReqCatalogosCodigoPostal objRequest);
        [OperationContract]
        oResCatalogoDistribuidor ObtieneCatalogoDistribuidorPorId(oReqCatalogoDistribuidor objRequest);
        [OperationContract]
        oResCatalogoEmisor ObtieneCatalogoEmisor(oReqCatalogoEmisor objRequest);
        [OperationContract]
        oResLimiteResponsabilidad ObtieneCatalogoLimiteResponsabilidad(oReqCatalogoLimiteResponsabilidad objRequest);
        [OperationContract]
        oResLimRespPaquete ObtieneCatalogoLimRespPaquete(oReqLimRespPaquete objRequest);
        [OperationContract]
        oResMenuPagina ObtieneCatalogoMenuPagina(oReqMenuPagina objRequest);
        [OperationContract]
        oResCatalogoPaquete ObtieneCatalogoPaquete(oReqCatalogo objRequest);
        [OperationContract]
        oResCatalogoPrograma ObtieneCatalogoProgramaPorId(oReqCatalogoPrograma objRequest);
        [OperationContract]
        oResCatalogoPromociones ObtieneCatalogoPromocionesPorId(oReqCatalogoPromociones objRequest);
        /// <summary>
        /// ObtieneCatalogoRangosPorId sends oReqCatalogosRangoIdP, which binds nothing. The update
        /// and delete for the same catalog send oReqCatalogosRangoP, which binds IdUsuario.
        /// </summary>
        [OperationContract]
        oResCatalogoRangoP ObtieneCatalogoRangosPorId(oReqCatalogosRangoIdP objRequest);
        [OperationContract]
        oResCatalogoSubsidioM ObtieneCatalogoSubsidiosMPorId(oReqCatalogosSubsidiosM objRequest);
        [OperationContract]
        oResTipoSeguro ObtieneCatalogoTipoSeguro(oReqTipoSeguro objRequest);
        [OperationContract]
        oResUsoSubramoConfiguracion ObtieneCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest);
        [OperationContract]
        oResVehiculoPlan ObtieneCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest);
        [OperationContract]
        oResVehiculoPromocion ObtieneCatalogoVehiculoPromocion(oReqCatalogo objRequest);
        [OperationContract]
        oResVehiculoPromocionValida ObtieneCatalogoVehiculoPromocionValida(oReqCatalogoVehiculoPromocionValida objRequest);
        [OperationContract]
        oResCatalogoVehiculoZona ObtieneCatalogoVehiculoZona(oReqCatalogoVehiculoZona objRequest);
        [OperationContract]
        oResObjetoBasico ObtieneClaveVehiculoConfiguracion(oReqCatalogoVehiculoConfiguracion objRequest);
        [OperationContract]
        oResListadoCoberturas ObtieneCoberturas(oReqCoberturas objRequest);
        [OperationContract]
        oResCatalogoCoberturas ObtieneCoberturasPorId(oReqCatalogoCoberturas objRequest);
        [OperationContract]
        oResCatalogoCoberturasVida ObtieneCoberturasVida(oReqCatalogoCoberturasVida objRequest);
        [OperationContract]
        oResListadoCodigosPost ObtieneCodigosPost(oReqCodigoPostal objRequest);
        [OperationContract]
        oResCondicionesGenerales ObtieneCondicionesGeneralesPorId(oReqCondicionesGenerales objRequest);
        [OperationContract]
        oResCatalogoConstanteVida ObtieneConstanteVida(oReqCatalogoConstanteVida objRequest);
        [OperationContract]
        oResContactoBitacora ObtieneContacto(oReqObtenContactoBitacora objRequest);
        [OperationContract]
        oResCatalogoContribuyente ObtieneContribuyente(oReqCatalogoContribuyente objRequest);
        [OperationContract]
        oResCatalogoDistribuidor ObtieneDatosDistribuidorPorId(oReqCatalogoDistribuidor objRequest);
        [OperationContract]
        oResCatalogoDerechoPoliza ObtieneDerechoPoliza(oReqCatalogoDerechoPoliza objRequest);
        [OperationContract]
        oResCatalogoDerechoPolizaVida ObtieneDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest);
        [OperationContract]
        oResDescuentoRecargo ObtieneDescuentoRecargo(oReqDescuentoRecargo objRequest);
        [OperationContract]
        oResCatalogoDescuentoRecargoVehiculoZona ObtieneDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest);
        [OperationContract]
        oResCatalogoDescuentoRecargoZona ObtieneDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest);
        [OperationContract]
        oResDetalleCaratulaAseguradoraConfiguracion ObtieneDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest);
        /// <summary>
        /// ObtieneDistribuidor sends oReqDistribuidor. ObtieneDistribuidorAdmin and
        /// ObtieneDistribuidorLineaNegocio send oReqAdminDist, which binds IdUsuario. All three
        /// return oResListadoDistribuidor.
        /// </summary>
        [OperationContract]
        oResListadoDistribuidor ObtieneDistribuidor(oReqDistribuidor objRequest);
        [OperationContract]
        oResListadoDistribuidor ObtieneDistribuidorAdmin(oReqAdminDist objRequest);
        [OperationContract]
        oResDistribuidoresExtranetConfiguracion ObtieneDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest);
        [OperationContract]
        oResListarDistribuidorExtranet ObtieneDistribuidoresExtranetLineaNegocio(oReqAdminDist objRequest);
        [OperationContract]
        oResListadoDistribuidor ObtieneDistribuidorLineaNegocio(oReqAdminDist objRequest);
        [OperationContract]
        oResCatalogoEstadoCivil ObtieneEstadoCivil(oReqCatalogoEstadoCivil objRequest);
        [OperationContract]
        oResCatalogoFactorVigencia ObtieneFactorVigencia(oReqCatalogoFactorVigencia objRequest);
        [OperationContract]
        oResCatalogoIVA ObtieneIVA(oReqCatalogoIVA objRequest);
        [OperationContract]
        oResCatalogoLeyendasIndemnizacion ObtieneLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest);
        [OperationContract]
        oResCatalogoLimiteResponsabilidadVida ObtieneLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest);
        [OperationContract]
        oResListadoLineaNegocio ObtieneLineaNegocio(oReqListarGenerico objRequest);
        [OperationContract]
        oResCatalogoLineaNegocio ObtieneLineaNegocioPorId(oReqCatalogolineaNegocio objRequest);
        [OperationContract]
        oResCatalogoMarca ObtieneMarca(oReqCatalogoMarca objRequest);
        [OperationContract]
        oResCatalogoModeloVehiculo ObtieneModeloVehiculo(oReqCatalogoModeloVehiculo objRequest);
        [OperationContract]
        oResMonedaConfiguracion ObtieneMoneda(oReqMoneda objRequest);
        /// <summary>
        /// ObtieneNombrePlantillaPoliza returns oResNombrePlantillaPoliza, whose NombreArchivo
        /// member is bound next to ResponseCode. It sends the same oReqCatalogoPlantillaPoliza as
        /// ObtienePlantillaPoliza.
        /// </summary>
        [OperationContract]
        oResNombrePlantillaPoliza ObtieneNombrePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        [OperationContract]
        oResListadoPaquetes ObtienePaquetes(oReqCargaPaquetes objRequest);
        [OperationContract]
        oResPeriodoUdisConfiguracion ObtienePeriodoUdis(oReqPeriodoUdis objRequest);
        [OperationContract]
        oResListadoBasico ObtienePlantillaConfiguracionPorPlantilla(oReqCatalogoPlantillaConf objRequest);
        [OperationContract]
        oResCatalogoPlantillaNombre ObtienePlantillaNombre(oReqCatalogoPlantillaNombre objRequest);
        [OperationContract]
        oResCatalogoPlantillaPoliza ObtienePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        [OperationContract]
        oResCatalogoPlantillaPolizaConfiguracion ObtienePlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest);
        [OperationContract]
        oResCatalogoPrimaVidaConfiguracion ObtienePrimaVidaConfiguracion(oReqCatalogoPrimaVidaConfiguracion objRequest);
        [OperationContract]
        oResCatalogoPrimaVidaPlazos ObtienePrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest);
        [OperationContract]
        oResCatalogoProducto ObtieneProducto(oReqCatalogoProducto objRequest);
        [OperationContract]
        oResCatalogoProductorOperacion ObtieneProductorOperacion(oReqCatalogoProductorOperacion objRequest);
        /// <summary>
        /// ObtienePrograma sends oReqPrograma, and ObtieneProgramaAdmin takes no parameter. Both
        /// return oResListadoPrograma.
        /// </summary>
        [OperationContract]
        oResListadoPrograma ObtienePrograma(oReqPrograma objRequest);
        [OperationContract]
        oResListadoPrograma ObtieneProgramaAdmin();
        [OperationContract]
        oResListadoPromociones ObtienePromociones(oReqPromociones objRequest);
        [OperationContract]
        oResListadoRangosPolizas ObtieneRangos(oReqListarGenerico objRequest);
        [OperationContract]
        oResCatalogoRangosPolizaVida ObtieneRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest);
        [OperationContract]
        oResCatalogoRecargoPoliza ObtieneRecargoPoliza(oReqCatalogoRecargoPoliza objRequest);
        [OperationContract]
        oResCatalogoRegimenFiscal ObtieneRegimenFiscal(oReqCatalogoRegimenFiscal objRequest);
        [OperationContract]
        oResReportesConfiguracion ObtieneReportes(oReqReportes objRequest);
        [OperationContract]
        oResCatalogoSubProducto ObtieneSubProducto(oReqCatalogoSubProducto objRequest);
        [OperationContract]
        oResCatalogoSubramo ObtieneSubramo(oReqCatalogoSubramo objRequest);
        [OperationContract]
        oResListadoSubsidios ObtieneSubsidios(oReqSubsidios objRequest);
        [OperationContract]
        oResTarifaConfiguracion ObtieneTarifaConfiguracion(oReqTarifaConfiguracion objRequest);
        [OperationContract]
        oResTipoAgrupacionConfiguracion ObtieneTipoAgrupacion(oReqTipoAgrupacion objRequest);
        [OperationContract]
        oResTipoArchivoConfiguracion ObtieneTipoArchivo(oReqTipoArchivo objRequest);
        [OperationContract]
        oResCatalogoTipoFinanciamiento ObtieneTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest);
        [OperationContract]
        oResCatalogoTipoPago ObtieneTipoPago(oReqCatalogoTipoPago objRequest);
        [OperationContract]
        oResCatalogoTipoPagoVehiculo ObtieneTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest);
        [OperationContract]
        oResTipoRegistroConfiguracion ObtieneTipoRegistro(oReqTipoRegistro objRequest);
        [OperationContract]
        oResCatalogoTipoSubsidio ObtieneTipoSubsidio(oReqCatalogoTipoSubsidio objRequest);
        [OperationContract]
        oResCatalogoUso ObtieneUso(oReqCatalogoUso objRequest);
        [OperationContract]
        oResCatalogoUsosCFDI ObtieneUsosCFDI(oReqCatalogoUsosCFDI objRequest);
        /// <summary>
        /// ObtieneValidador sends oReqValidador, which binds IdDistribuidor, IdEmisor, IdMarca,
        /// IdPrograma and IdUsuario. Each of these goes out as 0 when left unset.
        /// </summary>
        [OperationContract]
        oResListadoGenericoOfoResValidadoryOv15nO6 ObtieneValidador(oReqValidador objRequest);
        [OperationContract]
        oResCatalogoVehiculo ObtieneVehiculo(oReqCatalogoVehiculo objRequest);
        [OperationContract]
        oResCatalogoVehiculoEstado ObtieneVehiculoEstado(oReqCatalogoVehiculoEstado objRequest);
        [OperationContract]
        oResVehiculoProgramaAseguradora ObtieneVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest);
        [OperationContract]
        oResCatalogoZona ObtieneZona(oReqCatalogoZona objRequest);
        /// <summary>
        /// PermisoEditaCondiciones sends the same oReqCondicionesGenerales used by the general
        /// conditions update and delete. It returns oResBasico, so ResponseCode is the only bound
        /// result.
        /// </summary>
        [OperationContract]
        oResBasico PermisoEditaCondiciones(oReqCondicionesGenerales objRequest);
        /// <summary>
        /// VisitasReportes sends ObjRequestContador, which binds nothing, and returns
        /// oResListaVisitas.
        /// </summary>
        [OperationContract]
        oResListaVisitas VisitasReportes(ObjRequestContador objRequest);
    }

    // oResBasico is the base of the response classes declared below. Its KnownType list names
    // those subclasses, so the serializer can read one of them wherever oResBasico is the declared
    // type, such as the Actualiza results. A new subclass that can arrive through an oResBasico
    // result must be added to this list. Otherwise deserializing a reply that names it fails.
    [KnownType(typeof(oResCatalogoAseguradora))]
    [KnownType(typeof(oResCatalogoAseguramiento))]
    [KnownType(typeof(oResCatalogoBancos))]
    [KnownType(typeof(oResCatalogoCoberturas))]
    [KnownType(typeof(oResCatalogoCoberturasVida))]
    [KnownType(typeof(oResCatalogoCodigoPostal))]
    [KnownType(typeof(oResCatalogoConstanteVida))]
    [KnownType(typeof(oResCatalogoContribuyente))]
    [KnownType(typeof(oResCatalogoDerechoPoliza))]
    [KnownType(typeof(oResCatalogoDerechoPolizaVida))]
    [KnownType(typeof(oResCatalogoDescuentoRecargoVehiculoZona))]
    [KnownType(typeof(oResCatalogoDescuentoRecargoZona))]
    [KnownType(typeof(oResCatalogoDistribuidor))]
    [KnownType(typeof(oResCatalogoEmisor))]
    [KnownType(typeof(oResCatalogoEstadoCivil))]
    [KnownType(typeof(oResCatalogoFactorVigencia))]
    [KnownType(typeof(oResCatalogoIVA))]
    [KnownType(typeof(oResCatalogoLeyendasIndemnizacion))]
    [KnownType(typeof(oResCatalogoLimiteResponsabilidadVida))]
    [KnownType(typeof(oResCatalogoLineaNegocio))]
    [KnownType(typeof(oResCatalogoMarca))]
    [KnownType(typeof(oResCatalogoModeloVehiculo))]
    [KnownType(typeof(oResCatalogoPaquete))]
    [KnownType(typeof(oResCatalogoPlantillaNombre))]
    [KnownType(typeof(oResCatalogoPlantillaPoliza))]
    [KnownType(typeof(oResCatalogoPlantillaPolizaConfiguracion))]
    [KnownType(typeof(oResCatalogoPrimaVidaConfiguracion))]
    [KnownType(typeof(oResCatalogoPrimaVidaPlazos))]
    [KnownType(typeof(oResCatalogoProducto))]
    [KnownType(typeof(oResCatalogoProductorOperacion))]
    [KnownType(typeof(oResCatalogoPrograma))]
    [KnownType(typeof(oResCatalogoPromociones))]
    [KnownType(typeof(oResCatalogoRangoP))]
    [KnownType(typeof(oResCatalogoRangosPolizaVida))]
    [KnownType(typeof(oResCatalogoRecargoPoliza))]
    [KnownType(typeof(oResCatalogoRegimenFiscal))]
    [KnownType(typeof(oResCatalogoSubProducto))]
    [KnownType(typeof(oResCatalogoSubramo))]
    [KnownType(typeof(oResCatalogoSubsidioM))]
    [KnownType(typeof(oResCatalogoTipoFinanciamiento))]
    [KnownType(typeof(oResCatalogoTipoPago))]
    [KnownType(typeof(oResCatalogoTipoPagoVehiculo))]
    [KnownType(typeof(oResCatalogoTipoSubsidio))]
    [KnownType(typeof(oResCatalogoUso))]
    [KnownType(typeof(oResCatalogoUsosCFDI))]
    [KnownType(typeof(oResCatalogoVehiculo))]
    [KnownType(typeof(oResCatalogoVehiculoEstado))]
    [KnownType(typeof(oResCatalogoVehiculoZona))]
    [KnownType(typeof(oResCatalogoZona))]
    [KnownType(typeof(oResCondicionesGenerales))]
    [KnownType(typeof(oResContactoBitacora))]
    [KnownType(typeof(oResDescuentoRecargo))]
    [KnownType(typeof(oResDetalleCaratulaAseguradoraConfiguracion))]
    [KnownType(typeof(oResDistribuidoresExtranetConfiguracion))]
    [KnownType(typeof(oResDistribuidoresExtranetPorId))]
    [KnownType(typeof(oResEmpresa))]
    [KnownType(typeof(oResLimiteResponsabilidad))]
    [KnownType(typeof(oResLimRespPaquete))]
    [KnownType(typeof(oResListadoAseguradoras))]
    [KnownType(typeof(oResListadoBanco))]
    [KnownType(typeof(oResListadoBasico))]
    [KnownType(typeof(oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6))]
    [KnownType(typeof(oResListadoBasicoCatOfoResEmpresaTablayOv15nO6))]
    [KnownType(typeof(oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6))]
    [KnownType(typeof(oResListadoCatalogoCheck))]
    [KnownType(typeof(oResListadoCoberturas))]
    [KnownType(typeof(oResListadoCodigosPost))]
    [KnownType(typeof(oResListadoDistribuidor))]
    [KnownType(typeof(oResListadoGenericoOfoResAseguramientoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResCatalogo7Q2GfyFs))]
    [KnownType(typeof(oResListadoGenericoOfoResCatalogoProgramaMarcayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResCatalogoTipoSeguroCompyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResCatalogoUsosCFDIyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResCoberturasVidayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResConstanteVidayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResContribuyenteyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResDerechoPolizaVidayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResDerechoPolizayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResDescuentoRecargoVehiculoZonayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResDescuentoRecargoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResDescuentoRecargoZonayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResDetalleCaratulaAseguradorayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResDistribuidoresExtranetyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResEmisoryOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResEstadoCivilyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResGeneralyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResIVAyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResLeyendasIndemnizacionyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResLimiteResponsabilidadVidayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResLimiteResponsabilidadyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResLimRespPaqueteyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResMarcayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResMenuPaginayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResModeloVehiculoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResMonedayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResPeriodoUdisyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResPlantillaNombreyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResPlantillaPolizayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResPrimaVidaConfiguracionyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResPrimaVidaPlazosyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResProductorOperacionyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResProductoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResRecargoPolizayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResRegimenFiscalyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResReportesyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResSubProductoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResSubramoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTablaFactorVigenciayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTablaRangosPolizaVidayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTablaTarifaConfiguracionyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTablaUsoSubramoConfiguracionyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTablaVehiculoZonayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoAgrupacionyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoArchivoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoFinanciamientoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoPagoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoRegistroyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoSeguroyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResTipoSubsidioyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResUsoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResValidadoryOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResVehiculoEstadoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResVehiculoPlanyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResVehiculoProgramaAseguradoraTablayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResVehiculoPromocionValidayOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResVehiculoPromocionyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResVehiculoyOv15nO6))]
    [KnownType(typeof(oResListadoGenericoOfoResZonayOv15nO6))]
    [KnownType(typeof(oResListadoGenOfoResCatalogo7Q2GfyFs))]
    [KnownType(typeof(oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6))]
    [KnownType(typeof(oResListadoGenOfoResCatConfBeneficiarioyOv15nO6))]
    [KnownType(typeof(oResListadoLineaNegocio))]
    [KnownType(typeof(oResListadoPaquetes))]
    [KnownType(typeof(oResListadoPrograma))]
    [KnownType(typeof(oResListadoPromociones))]
    [KnownType(typeof(oResListadoRangosPolizas))]
    [KnownType(typeof(oResListadoReferencia))]
    [KnownType(typeof(oResListadoSubsidios))]
    [KnownType(typeof(oResListarDistribuidorExtranet))]
    [KnownType(typeof(oResListaVisitas))]
    [KnownType(typeof(oResMenuPagina))]
    [KnownType(typeof(oResMonedaConfiguracion))]
    [KnownType(typeof(oResNombrePlantillaPoliza))]
    [KnownType(typeof(oResObjetoBasico))]
    [KnownType(typeof(oResPeriodoUdisConfiguracion))]
    [KnownType(typeof(oResponseGralOfoResCatalogoBeneficiarioyOv15nO6))]
    [KnownType(typeof(oResReportesConfiguracion))]
    [KnownType(typeof(oResSubsidiosRelacion))]
    [KnownType(typeof(oResTarifaConfiguracion))]
    [KnownType(typeof(oResTipoAgrupacionConfiguracion))]
    [KnownType(typeof(oResTipoArchivoConfiguracion))]
    [KnownType(typeof(oResTipoRegistroConfiguracion))]
    [KnownType(typeof(oResTipoSeguro))]
    [KnownType(typeof(oResUsoSubramoConfiguracion))]
    [KnownType(typeof(oResVehiculoPlan))]
    [KnownType(typeof(oResVehiculoProgramaAseguradora))]
    [KnownType(typeof(oResVehiculoPromocion))]
    [KnownType(typeof(oResVehiculoPromocionValida))]
    [DataContract]
    public class oResBasico : IExtensibleDataObject
    {
        // ExtensionData is where the DataContractSerializer stores elements in a reply that match
        // no DataMember of the class. When the same instance is serialized again, those elements
        // are written back. The property has no DataMember attribute, and it starts as null on a
        // new object, so a fresh request sends only its declared members.
        public ExtensionDataObject ExtensionData { get; set; }
        // ResponseCode is read from the reply and stays null when the element is absent.
        // Subclasses inherit it, and when serialized it is written before any member a subclass
        // adds.
        [DataMember] public string ResponseCode { get; set; }
    }

    /// <summary>
    /// ObjRequestContador binds no members. A new instance sent by VisitasReportes is written as an
    /// empty element.
    /// </summary>
    [DataContract]
    public class ObjRequestContador : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// oFiltros lists oReqListarGenerico as a known type. This lets a member declared as oFiltros,
    /// such as oReqListarGenerico.oFiltros, hold an oReqListarGenerico instance, which is then
    /// written with an xsi:type annotation.
    /// </summary>
    [KnownType(typeof(oReqListarGenerico))]
    [DataContract]
    public class oFiltros : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// IdUsuario is the only bound member of oFiltros, and oReqListarGenerico inherits it. Left
        /// unset, it is written as 0.
        /// </summary>
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqAdmin binds no members. It is the request of ListarProgramasAdmin only.
    /// </summary>
    [DataContract]
    public class oReqAdmin : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// oReqAdminDescarga binds IdEmpresa and IdUsuario. Many Listar calls narrowed by brand, year,
    /// insurer or model take it, and each id left unset goes out as 0.
    /// </summary>
    [DataContract]
    public class oReqAdminDescarga : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqAdminDist binds only IdUsuario. It is the request for ObtieneDistribuidorAdmin,
    /// ObtieneDistribuidoresExtranetLineaNegocio and ObtieneDistribuidorLineaNegocio.
    /// </summary>
    [DataContract]
    public class oReqAdminDist : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqAseguramientoTipoContribuyentePet : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqBasico : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCargaPaquetes binds no members. ObtienePaquetes sends it and returns
    /// oResListadoPaquetes.
    /// </summary>
    [DataContract]
    public class oReqCargaPaquetes : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqCatalogo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// UrlImagen is a string, so leaving it null writes a nil element rather than omitting it.
    /// IdUsuario is an int and is written as 0 when unset.
    /// </summary>
    [DataContract]
    public class oReqCatalogoAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public string UrlImagen { get; set; }
    }

    [DataContract]
    public class oReqCatalogoAseguramiento : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoBanco : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoCoberturas : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoCoberturasVida : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoCoberturasVidaAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoConstanteVida : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoContribuyente : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoDerechoPoliza : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoDerechoPolizaVida : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoDescuentoRecargoVehiculoZona : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoDescuentoRecargoZona : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCatalogoDistribuidor binds both Id and IdUsuario. They serialize in alphabetical order,
    /// Id first, regardless of their order in the source.
    /// </summary>
    [DataContract]
    public class oReqCatalogoDistribuidor : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoEmisor : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoEstadoCivil : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoFactorVigencia : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCatalogoHomologacion spells its user id as iIdUsuario. AddHomologacion and
    /// DropHomologacion send it, so that element name is what those two actions carry.
    /// </summary>
    [DataContract]
    public class oReqCatalogoHomologacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoIVA : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoLeyendasIndemnizacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoLimiteResponsabilidad : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoLimiteResponsabilidadVida : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// These five DataMember properties carry no Order value, so the serializer writes them in
    /// ordinal alphabetical order by name. The order shown here already matches that, and
    /// reordering the source lines does not change the message.
    /// </summary>
    [DataContract]
    public class oReqCatalogolineaNegocio : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdEmisor { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdPrograma { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// UrlLogo is the image field of the brand request, whereas other catalogs name theirs
    /// UrlImagen or urlImagen. Each name is used exactly as written for its element.
    /// </summary>
    [DataContract]
    public class oReqCatalogoMarca : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public string UrlLogo { get; set; }
    }

    [DataContract]
    public class oReqCatalogoModeloVehiculo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPaqueteAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPaqueteConfiguracion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCatalogoPCPorProgramaAseguradora binds no members. Its three list calls therefore send
    /// only what an instance carries in ExtensionData, which is nothing for a new object.
    /// </summary>
    [DataContract]
    public class oReqCatalogoPCPorProgramaAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPlantillaConf : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPlantillaNombre : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// IdPlantillaPoliza and IdUsuario serialize in that alphabetical order. The same pair reaches
    /// four operations, including ObtieneNombrePlantillaPoliza.
    /// </summary>
    [DataContract]
    public class oReqCatalogoPlantillaPoliza : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdPlantillaPoliza { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPlantillaPolizaConfiguracion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPrimaVidaConfiguracion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPrimaVidaPlazos : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoProducto : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoProductorOperacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// urlImagen begins with a lowercase letter, unlike UrlImagen in other request types. XML
    /// element names are case-sensitive, so it is written and read only under this exact casing.
    /// </summary>
    [DataContract]
    public class oReqCatalogoPrograma : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public string urlImagen { get; set; }
    }

    [DataContract]
    public class oReqCatalogoProgramaAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoProgramaMarca : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoPromociones : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoRangosPolizaVida : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoRecargoPoliza : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCatalogoRegimenFiscal binds no members. ActualizaoRegimenFiscal, EliminaRegimenFiscal
    /// and ObtieneRegimenFiscal therefore send an empty element from a new instance.
    /// </summary>
    [DataContract]
    public class oReqCatalogoRegimenFiscal : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqCatalogosCodigoPostal : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCatalogosRangoIdP binds nothing. It is the request of ObtieneCatalogoRangosPorId only,
    /// and it is separate from oReqCatalogosRangoP.
    /// </summary>
    [DataContract]
    public class oReqCatalogosRangoIdP : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqCatalogosRangoP : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogosSubsidiosM : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoSubProducto : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoSubramo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoTipoFinanciamiento : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoTipoPago : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoTipoPagoVehiculo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoTipoSubsidio : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoUso : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoUsosCFDI : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqCatalogoVehiculo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCatalogoVehiculoConfiguracion binds iIdUsuario and serves four operations:
    /// AddVehiculoConfiguracion, DropVehiculoConfiguracion, ListarPorConf and
    /// ObtieneClaveVehiculoConfiguracion.
    /// </summary>
    [DataContract]
    public class oReqCatalogoVehiculoConfiguracion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoVehiculoEstado : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoVehiculoPlan : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    /// <summary>
    /// oReqCatalogoVehiculoPromocion binds only iIdUsuario. Among the contract's operations, only
    /// ActualizaCatalogoVehiculoPromocion takes it.
    /// </summary>
    [DataContract]
    public class oReqCatalogoVehiculoPromocion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoVehiculoPromocionValida : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoVehiculoZona : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCatalogoZona : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCoberturas : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqCoberturasAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqCodigoPostal : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// oReqCondicionesGenerales binds IdCondicionGeneral, IdUsuario and UrlImagen, written in that
    /// order. It is shared by five operations, so each of them sends all three elements.
    /// </summary>
    [DataContract]
    public class oReqCondicionesGenerales : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdCondicionGeneral { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public string UrlImagen { get; set; }
    }

    /// <summary>
    /// IdDistribuidor is the sole bound member. ActualizaContacto uses this class, while
    /// ObtieneContacto uses oReqObtenContactoBitacora.
    /// </summary>
    [DataContract]
    public class oReqContactoBitacora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
    }

    [DataContract]
    public class oReqDescuentoRecargo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqDetalleCaratulaAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqDistribuidor : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqDistribuidoresExtranet : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// Id is written as 0 when left unset, which is the only value DistribuidoresExtranetPorId
    /// sends for a new instance.
    /// </summary>
    [DataContract]
    public class oReqDistribuidoresExtranetPorId : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int Id { get; set; }
    }

    /// <summary>
    /// IdUsuarioA is the element name for the one value this request binds. It is used only by
    /// ActualizaDistribuidoresExtranetLineaNegocio.
    /// </summary>
    [DataContract]
    public class oReqDistribuidorExtranetDistribuidor : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuarioA { get; set; }
    }

    /// <summary>
    /// oReqEmpresa writes its four members in alphabetical order: IdEmpresa, IdUsuario, UrlImagen,
    /// UrlImagenCargador. Null strings are sent as nil elements.
    /// </summary>
    [DataContract]
    public class oReqEmpresa : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdEmpresa { get; set; }
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public string UrlImagen { get; set; }
        [DataMember] public string UrlImagenCargador { get; set; }
    }

    /// <summary>
    /// oReqGen binds nothing. ObtieneBeneficiario and ObtieneBeneficiariosPorId both send it.
    /// </summary>
    [DataContract]
    public class oReqGen : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqLimiteResponsabilidadOpcional : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    /// <summary>
    /// iIdUsuario is the only member of oReqLimRespPaquete, the request shared by all seven package
    /// liability limit operations.
    /// </summary>
    [DataContract]
    public class oReqLimRespPaquete : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqListarAseguramiento : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqListarContribuyente : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// oReqListarGenerico inherits IdUsuario and ExtensionData from oFiltros and adds a nested
    /// oFiltros member. The DataContractSerializer requires the base of a data contract to be
    /// serializable, which oFiltros is. Base members are written first. For example, IdUsuario = 5
    /// with oFiltros = new oFiltros { IdUsuario = 7 } writes 5 and then an oFiltros element
    /// containing 7.
    /// </summary>
    [DataContract]
    public class oReqListarGenerico : oFiltros
    {
        /// <summary>
        /// The property shares its name with its type, which C# allows. Left null, it is written as
        /// a nil oFiltros element. Through the known type declared on oFiltros, it may also hold
        /// another oReqListarGenerico.
        /// </summary>
        [DataMember] public oFiltros oFiltros { get; set; }
    }

    [DataContract]
    public class oReqListarMarca : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqListarSubramo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqListarUso : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqMenuPagina : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqMoneda : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// oReqObtenContactoBitacora mirrors oReqContactoBitacora with a single IdDistribuidor, but it
    /// has its own data contract name. It is used only by ObtieneContacto.
    /// </summary>
    [DataContract]
    public class oReqObtenContactoBitacora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
    }

    [DataContract]
    public class oReqPeriodoUdis : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqPrograma : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqProgramaId : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqPromociones : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqRepAnio : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqReportes : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqSubsidioRelacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqSubsidios : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqTarifaConfiguracion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqTarifaGrupo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqTipoAgrupacion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqTipoArchivo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqTipoContribuyentePorEmisorPrograma : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqTipoRegistro : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqTipoReporte : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public class oReqTipoSeguro : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqTipoSeguroAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    [DataContract]
    public class oReqUsoSubramoConfiguracion : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    /// <summary>
    /// oReqUsuario binds IdUsuario and is the request of ListarPlazos and ListarReportes.
    /// </summary>
    [DataContract]
    public class oReqUsuario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    /// <summary>
    /// The five ids serialize alphabetically: IdDistribuidor, IdEmisor, IdMarca, IdPrograma,
    /// IdUsuario. Unset ones are written as 0.
    /// </summary>
    [DataContract]
    public class oReqValidador : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int IdDistribuidor { get; set; }
        [DataMember] public int IdEmisor { get; set; }
        [DataMember] public int IdMarca { get; set; }
        [DataMember] public int IdPrograma { get; set; }
        [DataMember] public int IdUsuario { get; set; }
    }

    [DataContract]
    public class oReqVehiculo : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// oReqVehiculoProgramaAseguradora binds iIdUsuario. It serves the update, delete and read of
    /// that catalog, while the list call ListaVehiculoProgramaAseguradora sends the generic filter
    /// request.
    /// </summary>
    [DataContract]
    public class oReqVehiculoProgramaAseguradora : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember] public int iIdUsuario { get; set; }
    }

    /// <summary>
    /// The response classes from here on add no members, except oResNombrePlantillaPoliza. Each
    /// binds only the inherited ResponseCode, and any other reply content stays in ExtensionData.
    /// Because each carries its own DataContract with no Name, the class name is also its contract
    /// name on the wire.
    /// </summary>
    [DataContract]
    public class oResCatalogoAseguradora : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoAseguramiento : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoBancos : oResBasico
    {
    }

    /// <summary>
    /// oResCatalogoBeneficiario implements IExtensibleDataObject directly instead of deriving from
    /// oResBasico, so it has no ResponseCode. The contract uses it as a request for
    /// ActualizaBeneficiario and EliminaBeneficiario.
    /// </summary>
    [DataContract]
    public class oResCatalogoBeneficiario : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// IdUsuarioCreacion is the only bound member. When left unset, it is sent as 0 on both
        /// beneficiary operations.
        /// </summary>
        [DataMember] public int IdUsuarioCreacion { get; set; }
    }

    [DataContract]
    public class oResCatalogoCoberturas : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoCoberturasVida : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoCodigoPostal : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoConstanteVida : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoContribuyente : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoDerechoPoliza : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoDerechoPolizaVida : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoDescuentoRecargoVehiculoZona : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoDescuentoRecargoZona : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoDistribuidor : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoEmisor : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoEstadoCivil : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoFactorVigencia : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoIVA : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoLeyendasIndemnizacion : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoLimiteResponsabilidadVida : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoLineaNegocio : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoMarca : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoModeloVehiculo : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPaquete : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPlantillaNombre : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPlantillaPoliza : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPlantillaPolizaConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPrimaVidaConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPrimaVidaPlazos : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoProducto : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoProductorOperacion : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPrograma : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoPromociones : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoRangoP : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoRangosPolizaVida : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoRecargoPoliza : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoRegimenFiscal : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoSubProducto : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoSubramo : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoSubsidioM : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoTipoFinanciamiento : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoTipoPago : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoTipoPagoVehiculo : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoTipoSubsidio : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoUso : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoUsosCFDI : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoVehiculo : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoVehiculoEstado : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoVehiculoZona : oResBasico
    {
    }

    [DataContract]
    public class oResCatalogoZona : oResBasico
    {
    }

    [DataContract]
    public class oResCondicionesGenerales : oResBasico
    {
    }

    [DataContract]
    public class oResContactoBitacora : oResBasico
    {
    }

    [DataContract]
    public class oResDescuentoRecargo : oResBasico
    {
    }

    [DataContract]
    public class oResDetalleCaratulaAseguradoraConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResDistribuidoresExtranetConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResDistribuidoresExtranetPorId : oResBasico
    {
    }

    [DataContract]
    public class oResEmpresa : oResBasico
    {
    }

    [DataContract]
    public class oResLimiteResponsabilidad : oResBasico
    {
    }

    [DataContract]
    public class oResLimRespPaquete : oResBasico
    {
    }

    [DataContract]
    public class oResListadoAseguradoras : oResBasico
    {
    }

    [DataContract]
    public class oResListadoBanco : oResBasico
    {
    }

    /// <summary>
    /// oResListadoBasico is the reply type of many parameterless Listar calls. It binds only
    /// ResponseCode.
    /// </summary>
    [DataContract]
    public class oResListadoBasico : oResBasico
    {
    }

    [DataContract]
    public class oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoBasicoCatOfoResEmpresaTablayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoCatalogoCheck : oResBasico
    {
    }

    [DataContract]
    public class oResListadoCoberturas : oResBasico
    {
    }

    [DataContract]
    public class oResListadoCodigosPost : oResBasico
    {
    }

    [DataContract]
    public class oResListadoDistribuidor : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResAseguramientoyOv15nO6 : oResBasico
    {
    }

    /// <summary>
    /// oResListadoGenericoOfoResCatalogo7Q2GfyFs is the result of ListarLimiteResponsabilidad. It
    /// is separate from oResListadoGenOfoResCatalogo7Q2GfyFs further down, which ListarEmisores,
    /// ListarPrograma and ListarTipoPago return.
    /// </summary>
    [DataContract]
    public class oResListadoGenericoOfoResCatalogo7Q2GfyFs : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResCatalogoProgramaMarcayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResCatalogoTipoSeguroCompyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResCatalogoUsosCFDIyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResCoberturasVidayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResConstanteVidayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResContribuyenteyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDerechoPolizaVidayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDerechoPolizayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDescuentoRecargoVehiculoZonayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDescuentoRecargoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDescuentoRecargoZonayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDetalleCaratulaAseguradorayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResDistribuidoresExtranetyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResEmisoryOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResEstadoCivilyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResGeneralyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResIVAyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResLeyendasIndemnizacionyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResLimiteResponsabilidadVidayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResLimiteResponsabilidadyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResMarcayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResMenuPaginayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResModeloVehiculoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResMonedayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResPeriodoUdisyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResPlantillaNombreyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResPlantillaPolizayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResPrimaVidaConfiguracionyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResPrimaVidaPlazosyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResProductorOperacionyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResProductoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResRecargoPolizayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResRegimenFiscalyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResReportesyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResSubProductoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResSubramoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTablaFactorVigenciayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTablaRangosPolizaVidayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTablaTarifaConfiguracionyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTablaUsoSubramoConfiguracionyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTablaVehiculoZonayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoAgrupacionyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoArchivoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoFinanciamientoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoPagoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoRegistroyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoSeguroyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResTipoSubsidioyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResUsoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResValidadoryOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResVehiculoEstadoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResVehiculoPlanyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResVehiculoProgramaAseguradoraTablayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResVehiculoPromocionValidayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResVehiculoPromocionyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResVehiculoyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenericoOfoResZonayOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenOfoResCatalogo7Q2GfyFs : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoGenOfoResCatConfBeneficiarioyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResListadoLineaNegocio : oResBasico
    {
    }

    [DataContract]
    public class oResListadoPaquetes : oResBasico
    {
    }

    [DataContract]
    public class oResListadoPrograma : oResBasico
    {
    }

    [DataContract]
    public class oResListadoPromociones : oResBasico
    {
    }

    [DataContract]
    public class oResListadoRangosPolizas : oResBasico
    {
    }

    [DataContract]
    public class oResListadoReferencia : oResBasico
    {
    }

    [DataContract]
    public class oResListadoSubsidios : oResBasico
    {
    }

    [DataContract]
    public class oResListarDistribuidorExtranet : oResBasico
    {
    }

    [DataContract]
    public class oResListaVisitas : oResBasico
    {
    }

    [DataContract]
    public class oResMenuPagina : oResBasico
    {
    }

    [DataContract]
    public class oResMonedaConfiguracion : oResBasico
    {
    }

    /// <summary>
    /// oResNombrePlantillaPoliza is the reply of ObtieneNombrePlantillaPoliza. It is the one
    /// response class here that binds a member beyond ResponseCode.
    /// </summary>
    [DataContract]
    public class oResNombrePlantillaPoliza : oResBasico
    {
        /// <summary>
        /// NombreArchivo is serialized after the inherited ResponseCode, because base members are
        /// written first. It is null when the reply omits it.
        /// </summary>
        [DataMember] public string NombreArchivo { get; set; }
    }

    /// <summary>
    /// oResObjetoBasico is the reply of ObtieneClaveVehiculoConfiguracion and binds only
    /// ResponseCode.
    /// </summary>
    [DataContract]
    public class oResObjetoBasico : oResBasico
    {
    }

    [DataContract]
    public class oResPeriodoUdisConfiguracion : oResBasico
    {
    }

    /// <summary>
    /// oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 is returned by ObtieneBeneficiariosPorId. It
    /// is a different class from the list type returned by ObtieneBeneficiario.
    /// </summary>
    [DataContract]
    public class oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 : oResBasico
    {
    }

    [DataContract]
    public class oResReportesConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResSubsidiosRelacion : oResBasico
    {
    }

    [DataContract]
    public class oResTarifaConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResTipoAgrupacionConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResTipoArchivoConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResTipoRegistroConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResTipoSeguro : oResBasico
    {
    }

    [DataContract]
    public class oResUsoSubramoConfiguracion : oResBasico
    {
    }

    [DataContract]
    public class oResVehiculoPlan : oResBasico
    {
    }

    [DataContract]
    public class oResVehiculoProgramaAseguradora : oResBasico
    {
    }

    [DataContract]
    public class oResVehiculoPromocion : oResBasico
    {
    }

    /// <summary>
    /// oResVehiculoPromocionValida is the reply of ObtieneCatalogoVehiculoPromocionValida, and it
    /// appears in the KnownType list of oResBasico.
    /// </summary>
    [DataContract]
    public class oResVehiculoPromocionValida : oResBasico
    {
    }
}
