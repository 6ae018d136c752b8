/*
 * Declares the WCF service contract for catalog maintenance: a long list of operations that list,
 * load, update, delete, add or drop catalog records. Each operation takes at most one parameter
 * and returns one response object. The attributes set no BodyStyle, so the default Bare style
 * applies. Under Bare, a request body is the JSON of the single parameter itself, and a response
 * is the JSON of the returned object with no wrapper around it. Many groups follow one pattern: a
 * Lista or Listar call returns rows, an Obtiene call loads one record, and Actualiza and Elimina
 * calls take the same request type as that load and return oResBasico. The contract declares no
 * session mode and no initiating or terminating operations, so nothing here keeps state between
 * calls or enforces an order among them.
 */
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    /// <summary>
    /// Every operation below is exposed over WCF Web HTTP with JSON request and response bodies. No
    /// operation sets Method, so each one answers HTTP POST only. No operation sets UriTemplate, so
    /// each one is reached at the service address followed by the method name. Renaming a method
    /// therefore changes its URL, and every client calling the old name stops working. Method names
    /// must stay unique within this contract because WCF does not allow overloaded operation names.
    /// The request and response types come from the JALBETIA.Comunicacion.WCF_Mantenimiento
    /// namespace, and their JSON shape is fixed there, not here.
    /// </summary>
    [ServiceContract]
    public interface IMantenimiento
    {
        #region Datos Básicos

        #region Listados Generales
        /// <summary>
        /// Returns oResListadoAseguradoras, a list type of its own, while ListarAseguradoras and
        /// ListarAseguradora take nothing and return oResListadoBasico. The body here is an
        /// oReqListarGenerico, the request type shared by many list operations below, so a field
        /// added to that type appears in every one of their request bodies.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoAseguradoras ObtieneAseguradoras(oReqListarGenerico objRequest);
        /// <summary>
        /// Takes the same oReqListarGenerico body as ObtieneAseguradoras and returns
        /// oResListadoBanco. The per-bank load, update and delete routes further down use
        /// oReqCatalogoBanco instead, so a client needs two request shapes for banks.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBanco ObtieneBancos(oReqListarGenerico objRequest);
        /// <summary>
        /// Returns the same oResListadoLineaNegocio as ListarLineaNegocio but is fed an
        /// oReqListarGenerico. The two routes differ in their request type only, so a client picks
        /// the route by the filter object it can send.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoLineaNegocio ObtieneLineaNegocio(oReqListarGenerico objRequest);
        /// <summary>
        /// The only operation whose body is an oReqTipoReporte. Its result type is the one
        /// ObtieneLineaNegocio returns, so both can be read with the same parsing code.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoLineaNegocio ListarLineaNegocio(oReqTipoReporte objRequest);
        /// <summary>
        /// Has no parameter, so nothing in a request body reaches it, and the result is the general
        /// oResListadoBasico. ObtieneCoberturas, just below, returns the separate
        /// oResListadoCoberturas from an oReqCoberturas filter.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarCoberturas();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoCoberturas ObtieneCoberturas(oReqCoberturas objRequest);
        /// <summary>
        /// The only operation whose parameter is a primitive. Under the Bare style the request body
        /// is the JSON value of Programa itself, a bare number such as 5, not an object like
        /// {"Programa":5}; an object body fails to deserialize into an int. The name Programa never
        /// appears in the body, and an int cannot carry null.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarDistribuidor(int Programa);
        /// <summary>
        /// Filters by oReqDistribuidor. The three routes after it return distributor lists from an
        /// oReqAdminDist body instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoDistribuidor ObtieneDistribuidor(oReqDistribuidor objRequest);
        /// <summary>
        /// Same request type (oReqAdminDist) and same response type (oResListadoDistribuidor) as
        /// ObtieneDistribuidorLineaNegocio, so from the contract alone the two match in shape and
        /// differ only by route.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoDistribuidor ObtieneDistribuidorAdmin(oReqAdminDist objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoDistribuidor ObtieneDistribuidorLineaNegocio(oReqAdminDist objRequest);
        /// <summary>
        /// Shares the oReqAdminDist body with the two routes above but returns
        /// oResListarDistribuidorExtranet. A client reusing its request object across the three
        /// must still read a different result shape here.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListarDistribuidorExtranet ObtieneDistribuidoresExtranetLineaNegocio(oReqAdminDist objRequest);
        /// <summary>
        /// Filtered by oReqPrograma. ObtieneProgramaAdmin, next, returns the same
        /// oResListadoPrograma with no input at all.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoPrograma ObtienePrograma(oReqPrograma objRequest);
        /// <summary>
        /// Takes no parameter, so nothing in the request can narrow the returned
        /// oResListadoPrograma.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoPrograma ObtieneProgramaAdmin();
        /// <summary>
        /// Takes no parameter and returns oResListadoBasico. ObtienePromociones takes an
        /// oReqPromociones filter and returns oResListadoPromociones.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPromocion();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoPromociones ObtienePromociones(oReqPromociones objRequest);
        #endregion

        #region Codigo Postal
        /// <summary>
        /// The only operation taking oReqCodigoPostal. The postal-code maintenance routes further
        /// down use oReqCatalogosCodigoPostal, with Catalogos plural, so the two bodies are
        /// separate types and changes to one do not reach the other.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoCodigosPost ObtieneCodigosPost(oReqCodigoPostal objRequest);
        #endregion

        #region Subsidios y Rangos
        /// <summary>
        /// Takes oReqSubsidios and returns oResListadoSubsidios. The Subsidios M and TipoSubsidio
        /// groups further down each use request types of their own.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoSubsidios ObtieneSubsidios(oReqSubsidios objRequest);
        /// <summary>
        /// Reads an oReqListarGenerico body and returns oResListadoRangosPolizas. The range editing
        /// routes in the Rangos Poliza region use oReqCatalogosRangoP and oReqCatalogosRangoIdP.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoRangosPolizas ObtieneRangos(oReqListarGenerico objRequest);
        #endregion

        #region Listados Basicos
        /// <summary>
        /// This route and the six after it in this region take no parameter and return
        /// oResListadoBasico, so a client can read all seven with the same parsing code.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEstados();
        /// <summary>
        /// No input. The zone catalog's own maintenance routes (ListaZona, ObtieneZona and the
        /// rest) use oReqListarGenerico and oReqCatalogoZona.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarZonas();
        /// <summary>
        /// Differs by one letter from ListaIVA in the Aseguradora region. ListaIVA takes
        /// oReqListarGenerico and returns a different list type, so a client that drops the r
        /// reaches the other route and gets another result shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarIVA();
        /// <summary>
        /// Not the same route as ListarAseguradora in the PrimaVida region, which also takes
        /// nothing and returns oResListadoBasico. Because both share a result type, mixing them up
        /// produces no shape mismatch a client could notice.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarAseguradoras();
        /// <summary>
        /// One of several program lists whose names differ only in their suffix: ListarProgramas,
        /// ListarProgramasA, ListarPrograma and ListarProgramasAdmin. ListarPrograma returns
        /// oResListadoGenOfoResCatalogo7Q2GfyFs, and ListarProgramasAdmin takes an oReqAdmin.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProgramas();
        /// <summary>
        /// Differs by one letter from ListarSubramo in the Subramo region, which takes
        /// oReqListarSubramo and returns a different list type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarSubramos();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarCatalogos();
        #endregion

        #region Aseguradoras, Lineas de Negocio y Bancos
        /// <summary>
        /// Takes oReqCatalogoAseguradora, the same type ActualizaCatalogoAseguradoras and
        /// EliminaCatalogoAseguradoras take. The request sent to load a record can therefore be
        /// reused, edited, for the update or the delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoAseguradora ObtieneAseguradorasPorId(oReqCatalogoAseguradora objRequest);
        /// <summary>
        /// oReqCatalogolineaNegocio, with lower-case l, is the exact type name. It is shared with
        /// ActualizaCatalogoLineaNegocio and EliminaCatalogoLineasNeg.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoLineaNegocio ObtieneLineaNegocioPorId(oReqCatalogolineaNegocio objRequest);
        /// <summary>
        /// Loads through oReqCatalogoBanco, the type ActualizaCatalogoBanco and
        /// EliminaCatalogoBancos also take.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoBancos ObtieneBancosPorId(oReqCatalogoBanco objRequest);
        /// <summary>
        /// Returns oResBasico, the result type of every route whose name starts with Actualiza,
        /// Elimina, Add or Drop. A caller learns the outcome of any write only through that type's
        /// fields.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoAseguradoras(oReqCatalogoAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoLineaNegocio(oReqCatalogolineaNegocio objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoBanco(oReqCatalogoBanco objRequest);
        /// <summary>
        /// The three delete routes in this region name their entities differently (Aseguradoras,
        /// Bancos, LineasNeg). Each name must be copied exactly rather than derived from the
        /// matching Actualiza route.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoAseguradoras(oReqCatalogoAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoBancos(oReqCatalogoBanco objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoLineasNeg(oReqCatalogolineaNegocio objRequest);
        #endregion

        #region Coberturas
        /// <summary>
        /// oReqCatalogoCoberturas is the body of all three coverage routes in this region.
        /// oReqCoberturas, used by ObtieneCoberturas above, is a different type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoCoberturas ObtieneCoberturasPorId(oReqCatalogoCoberturas objRequest);
        /// <summary>
        /// Singular Cobertura in this route name, while the load and delete routes beside it use
        /// Coberturas.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoCobertura(oReqCatalogoCoberturas objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoCoberturas(oReqCatalogoCoberturas objRequest);
        #endregion

        #region Distribuidor
        /// <summary>
        /// Returns oResCatalogoDistribuidor from an oReqCatalogoDistribuidor, exactly like
        /// ObtieneDatosDistribuidorPorId in the extranet region. A change to either type affects
        /// both routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoDistribuidor ObtieneCatalogoDistribuidorPorId(oReqCatalogoDistribuidor objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoDistribuidor(oReqCatalogoDistribuidor objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoDistribuidor(oReqCatalogoDistribuidor objRequest);
        #endregion

        #region Catalogo Codigo Postal
        /// <summary>
        /// The load, update and delete routes of this region share oReqCatalogosCodigoPostal, yet
        /// their names abbreviate differently (CodigosP, CodigoP, CodigoPostal).
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoCodigoPostal ObtieneCatalogoCodigosPPorId(oReqCatalogosCodigoPostal objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoCodigoP(oReqCatalogosCodigoPostal objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoCodigoPostal(oReqCatalogosCodigoPostal objRequest);
        #endregion

        #region Programa
        /// <summary>
        /// oReqCatalogoPrograma is also the body of EliminaCatalogoVehiculoPromocion in the
        /// Vehículo Promoción region. Renaming or removing a field in it changes the request for
        /// that route too.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPrograma ObtieneCatalogoProgramaPorId(oReqCatalogoPrograma objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoPrograma(oReqCatalogoPrograma objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoPrograma(oReqCatalogoPrograma objRequest);
        #endregion

        #region Promociones
        /// <summary>
        /// All three promotion routes here share oReqCatalogoPromociones, a type separate from the
        /// oReqPromociones used by the list route ObtienePromociones.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPromociones ObtieneCatalogoPromocionesPorId(oReqCatalogoPromociones objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoPromociones(oReqCatalogoPromociones objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoPromociones(oReqCatalogoPromociones objRequest);
        #endregion

        #region Subsidios M
        /// <summary>
        /// oReqCatalogosSubsidiosM, with Catalogos plural, is the body for the three routes of this
        /// region. The loaded record comes back as oResCatalogoSubsidioM, with singular Subsidio.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoSubsidioM ObtieneCatalogoSubsidiosMPorId(oReqCatalogosSubsidiosM objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoSubsidiosM(oReqCatalogosSubsidiosM objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoSubsidiosM(oReqCatalogosSubsidiosM objRequest);
        #endregion

        #region Rangos Poliza
        /// <summary>
        /// The load takes oReqCatalogosRangoIdP, while update and delete take oReqCatalogosRangoP.
        /// Unlike most regions, the request used to load a range is typed differently from the one
        /// used to save or delete it, so the client produces the other type's JSON shape for those
        /// calls.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoRangoP ObtieneCatalogoRangosPorId(oReqCatalogosRangoIdP objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoRangoP(oReqCatalogosRangoP objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoRangoP(oReqCatalogosRangoP objRequest);
        #endregion

        #region Administracion
        /// <summary>
        /// The only route taking oReqAdmin. Unlike the parameterless ListarProgramas and
        /// ListarProgramasA, its result can depend on what the request carries.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProgramasAdmin(oReqAdmin objRequest);
        /// <summary>
        /// Takes no parameter and returns oResListadoBasico, as do ListarMarcas and ListarPorMarcas
        /// just below. The three can be told apart only by route.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarMarcaAdmin();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPerfiles();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarMarcas();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPorMarcas();
        #endregion

        #region Marca
        /// <summary>
        /// Unlike most list routes, which take oReqListarGenerico, the list routes of the Marca,
        /// Subramo, Contribuyente, Uso and Aseguramiento regions each take a request type of their
        /// own (oReqListarMarca and its counterparts).
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResMarcayOv15nO6 ListarMarca(oReqListarMarca objRequest);
        /// <summary>
        /// Load, update and delete of a brand all take oReqCatalogoMarca, so one request object can
        /// serve all three.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoMarca ObtieneMarca(oReqCatalogoMarca objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaMarca(oReqCatalogoMarca objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaMarca(oReqCatalogoMarca objRequest);
        #endregion

        #region Subramo
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResSubramoyOv15nO6 ListarSubramo(oReqListarSubramo objRequest);
        /// <summary>
        /// oReqCatalogoSubramo is shared by this load and the update and delete after it. The list
        /// route uses oReqListarSubramo instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoSubramo ObtieneSubramo(oReqCatalogoSubramo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaSubramo(oReqCatalogoSubramo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaSubramo(oReqCatalogoSubramo objRequest);
        #endregion

        #region Contribuyente
        /// <summary>
        /// Plural, parameterless and returning oResListadoBasico. ListarContribuyente, just below,
        /// takes oReqListarContribuyente and returns a different list type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarContribuyentes();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResContribuyenteyOv15nO6 ListarContribuyente(oReqListarContribuyente objRequest);
        /// <summary>
        /// Load, update and delete of a taxpayer record share oReqCatalogoContribuyente.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoContribuyente ObtieneContribuyente(oReqCatalogoContribuyente objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaContribuyente(oReqCatalogoContribuyente objRequest);
        /// <summary>
        /// The route segment is this exact spelling, ElinimaContribuyente. A client that calls
        /// EliminaContribuyente, by analogy with the other delete routes, reaches no operation of
        /// this contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ElinimaContribuyente(oReqCatalogoContribuyente objRequest);
        #endregion

        #region Uso
        /// <summary>
        /// Takes oReqListarUso. ListarUsos, in the Plantilla Poliza region, takes nothing and
        /// returns oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResUsoyOv15nO6 ListarUso(oReqListarUso objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoUso ObtieneUso(oReqCatalogoUso objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaUso(oReqCatalogoUso objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaUso(oReqCatalogoUso objRequest);
        #endregion

        #region Aseguramiento
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResAseguramientoyOv15nO6 ListarAseguramiento(oReqListarAseguramiento objRequest);
        /// <summary>
        /// oReqCatalogoAseguramiento drives the load, update and delete routes here.
        /// ActualizaAseguramientoTipoContribuyente, further down, uses a separate request type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoAseguramiento ObtieneAseguramiento(oReqCatalogoAseguramiento objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaAseguramiento(oReqCatalogoAseguramiento objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaAseguramiento(oReqCatalogoAseguramiento objRequest);
        #endregion

        #region Tipo Pago Vehiculo
        /// <summary>
        /// Named Listar but takes oReqListarGenerico and returns a generic list, the pattern most
        /// catalogs below spell Lista. The load and edit routes take oReqCatalogoTipoPagoVehiculo.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6 ListarTipoPagoVehiculo(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoTipoPagoVehiculo ObtieneTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest);
        /// <summary>
        /// Sits in this region but shares none of its types. It takes nothing and returns
        /// oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEmisorPrograma();
        #endregion

        #region Tipo Pago
        /// <summary>
        /// Three routes carry near-identical names. ListaTipoPago takes oReqListarGenerico and
        /// returns a generic list. ListarTipoPago, in the Beneficiarios region, takes nothing and
        /// returns oResListadoGenOfoResCatalogo7Q2GfyFs. ListartipoPagos takes nothing and returns
        /// oResListadoBasico. Each returns a different type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoPagoyOv15nO6 ListaTipoPago(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of a payment type share oReqCatalogoTipoPago.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoTipoPago ObtieneTipoPago(oReqCatalogoTipoPago objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTipoPago(oReqCatalogoTipoPago objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTipoPago(oReqCatalogoTipoPago objRequest);
        #endregion

        #region Plantilla Poliza
        /// <summary>
        /// Lists with oReqListarGenerico. The four per-template routes that follow
        /// (ObtieneNombrePlantillaPoliza, ObtienePlantillaPoliza, EliminaPlantillaPoliza,
        /// ActualizaPlantillaPoliza) all share oReqCatalogoPlantillaPoliza.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResPlantillaPolizayOv15nO6 ListarPlantillaPoliza(oReqListarGenerico objRequest);
        /// <summary>
        /// Takes the same request as ObtienePlantillaPoliza but returns oResNombrePlantillaPoliza,
        /// a separate result type. The two routes answer the same input with different shapes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResNombrePlantillaPoliza ObtieneNombrePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPlantillaPoliza ObtienePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        /// <summary>
        /// Here the delete route is declared before the update route. Declaration order has no
        /// effect on routing or on which operation a request reaches.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest);
        /// <summary>
        /// A template's configuration has its own request type,
        /// oReqCatalogoPlantillaPolizaConfiguracion, shared by this load and the update and delete
        /// after it. That type is distinct from oReqCatalogoPlantillaConf, used by
        /// ObtienePlantillaConfiguracionPorPlantilla.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPlantillaPolizaConfiguracion ObtienePlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest);
        /// <summary>
        /// The only route taking oReqProgramaId. ListarProgramaAseguradora, in the PrimaVida
        /// region, has no s and no parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProgramaAseguradoras(oReqProgramaId objRequest);
        /// <summary>
        /// The exact route name keeps the lower-case t. See ListaTipoPago for the two other
        /// payment-type lists and their result types.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListartipoPagos();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarUsos();
        #endregion

        #region Beneficiarios
        /// <summary>
        /// Both beneficiary reads take oReqGen, a type used by no other route. This one returns
        /// oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6, while ObtieneBeneficiariosPorId
        /// returns oResponseGralOfoResCatalogoBeneficiarioyOv15nO6.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiarios(oReqGen objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiariosPorId(oReqGen objRequest);
        /// <summary>
        /// ListarEmisores, ListarPrograma and ListarTipoPago take nothing and all return
        /// oResListadoGenOfoResCatalogo7Q2GfyFs, so one parser serves all three.
        /// ListarLimiteResponsabilidad returns oResListadoGenericoOfoResCatalogo7Q2GfyFs, a
        /// similarly named but different type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenOfoResCatalogo7Q2GfyFs ListarEmisores();
        /// <summary>
        /// Not the same route as ListarProgramas in Listados Basicos or ListarProgramasA in
        /// PrimaVida. Those two return oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenOfoResCatalogo7Q2GfyFs ListarPrograma();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenOfoResCatalogo7Q2GfyFs ListarTipoPago();
        /// <summary>
        /// The body is deserialized as oResCatalogoBeneficiario, the same type EliminaBeneficiario
        /// takes. Saving and deleting a beneficiary therefore accept one JSON shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaBeneficiario(oResCatalogoBeneficiario objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenOfoResCatConfBeneficiarioyOv15nO6 ListarConfiguracionBeneficios();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaBeneficiario(oResCatalogoBeneficiario objRequest);
        #endregion

        #region Menu Pagina
        /// <summary>
        /// Lists with oReqListarGenerico. The load, update and delete of a menu page after it share
        /// oReqMenuPagina.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResMenuPaginayOv15nO6 ListaCatalogoMenuPagina(oReqListarGenerico objRequest);
        /// <summary>
        /// Returns oResMenuPagina rather than a type named oResCatalogo, as most loads in this
        /// contract return.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResMenuPagina ObtieneCatalogoMenuPagina(oReqMenuPagina objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoMenuPagina(oReqMenuPagina objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoMenuPagina(oReqMenuPagina objRequest);
        #endregion

        #region Estado Civil
        /// <summary>
        /// Follows the four-route pattern most catalogs use from here on: a Lista route on
        /// oReqListarGenerico, then Obtiene, Actualiza and Elimina on one shared request type, here
        /// oReqCatalogoEstadoCivil.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResEstadoCivilyOv15nO6 ListaEstadoCivil(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoEstadoCivil ObtieneEstadoCivil(oReqCatalogoEstadoCivil objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaEstadoCivil(oReqCatalogoEstadoCivil objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaEstadoCivil(oReqCatalogoEstadoCivil objRequest);
        #endregion

        #region Vehiculos
        /// <summary>
        /// This region holds routes for life coverages, indemnity legends, tax regimes, CFDI uses
        /// and vehicle models. A region is only source grouping and does not appear in any URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarCoberturasVida();
        /// <summary>
        /// Differs from ListarCoberturasVida just above by one letter. This one takes
        /// oReqListarGenerico and returns a generic list; the other takes nothing and returns
        /// oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResCoberturasVidayOv15nO6 ListaCoberturasVida(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of a life coverage share oReqCatalogoCoberturasVida.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoCoberturasVida ObtieneCoberturasVida(oReqCatalogoCoberturasVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCoberturasVida(oReqCatalogoCoberturasVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCoberturasVida(oReqCatalogoCoberturasVida objRequest);
        /// <summary>
        /// Uses oReqCatalogoCoberturasVidaAseguradora, a type separate from the coverage record's
        /// own oReqCatalogoCoberturasVida and shared only with EliminaCoberturasVidaAseguradora.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCoberturasVidaAseguradora(oReqCatalogoCoberturasVidaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCoberturasVidaAseguradora(oReqCatalogoCoberturasVidaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResLeyendasIndemnizacionyOv15nO6 ListaLeyendasIndemnizacion(oReqListarGenerico objRequest);
        /// <summary>
        /// The indemnity legend routes share oReqCatalogoLeyendasIndemnizacion for load, update and
        /// delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoLeyendasIndemnizacion ObtieneLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaLeyendasIndemnizacion(oReqCatalogoLeyendasIndemnizacion objRequest);
        /// <summary>
        /// A third postal-code route with no input. It sits beside ObtieneCodigosPost, which takes
        /// oReqCodigoPostal, and the catalog routes on oReqCatalogosCodigoPostal.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarCodigoPostal();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResRegimenFiscalyOv15nO6 ListaRegimenFiscal(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of a tax regime share oReqCatalogoRegimenFiscal.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoRegimenFiscal ObtieneRegimenFiscal(oReqCatalogoRegimenFiscal objRequest);
        /// <summary>
        /// The exact route name has an o after Actualiza, as ActualizaoUsosCFDI below does too.
        /// Clients must use both names as written.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaoRegimenFiscal(oReqCatalogoRegimenFiscal objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaRegimenFiscal(oReqCatalogoRegimenFiscal objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResCatalogoUsosCFDIyOv15nO6 ListaUsosCFDI(oReqListarGenerico objRequest);
        /// <summary>
        /// CFDI use records are loaded, updated and deleted through oReqCatalogoUsosCFDI.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoUsosCFDI ObtieneUsosCFDI(oReqCatalogoUsosCFDI objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaoUsosCFDI(oReqCatalogoUsosCFDI objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaUsosCFDI(oReqCatalogoUsosCFDI objRequest);
        /// <summary>
        /// Three parameterless model-related lists follow. This one returns oResListadoBasico, and
        /// the two Referencia routes return oResListadoReferencia.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarModeloVehiculo();
        /// <summary>
        /// oResListadoReferencia is also returned by ListarReferenciaHomologacion,
        /// ListarProgramaAseguradoraReferencia and ListarPlazos, so four routes share its shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoReferencia ListarReferenciaModeloVehiculo();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoReferencia ListarReferenciaHomologacion();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResModeloVehiculoyOv15nO6 ListaModeloVehiculo(oReqListarGenerico objRequest);
        /// <summary>
        /// Vehicle models are loaded, updated and deleted through oReqCatalogoModeloVehiculo.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoModeloVehiculo ObtieneModeloVehiculo(oReqCatalogoModeloVehiculo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaModeloVehiculo(oReqCatalogoModeloVehiculo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaModeloVehiculo(oReqCatalogoModeloVehiculo objRequest);
        /// <summary>
        /// Paired by name with ListaVehiculoEstado in the Vehiculo Estado region. The two differ in
        /// both input and result types.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarVehiculoEstado();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPaquete();
        /// <summary>
        /// Not the same route as ListarUsoPorSubramo, which takes oReqAdminDescarga. This one takes
        /// nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarUsoSubramo();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarMarcaSubmarca();

        #endregion

        #region Aseguradora
        /// <summary>
        /// The only route on oReqCargaPaquetes and the only one returning oResListadoPaquetes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoPaquetes ObtienePaquetes(oReqCargaPaquetes objRequest);

        /// <summary>
        /// Add and Drop routes come in pairs that take the same request type, here
        /// oReqCoberturasAseguradora. One JSON body can therefore be sent to add an entry and later
        /// to drop the same entry.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddAseguradora(oReqCoberturasAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropAseguradora(oReqCoberturasAseguradora objRequest);

        /// <summary>
        /// The IVA catalog routes are declared under the Aseguradora region. ListarIVA, the
        /// parameterless basic list, is in Listados Basicos.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResIVAyOv15nO6 ListaIVA(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of an IVA record share oReqCatalogoIVA.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoIVA ObtieneIVA(oReqCatalogoIVA objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaIVA(oReqCatalogoIVA objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaIVA(oReqCatalogoIVA objRequest);
        #endregion

        #region Subsidios
        /// <summary>
        /// A parameterless basic list, followed by the usual four routes for the same catalog on
        /// oReqListarGenerico and oReqCatalogoTipoSubsidio.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarTipoSubsidio();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoSubsidioyOv15nO6 ListaTipoSubsidio(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoTipoSubsidio ObtieneTipoSubsidio(oReqCatalogoTipoSubsidio objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTipoSubsidio(oReqCatalogoTipoSubsidio objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTipoSubsidio(oReqCatalogoTipoSubsidio objRequest);

        #endregion

        #region PrimaVida

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResConstanteVidayOv15nO6 ListaConstanteVida(oReqListarGenerico objRequest);
        /// <summary>
        /// The life-constant routes share oReqCatalogoConstanteVida for load, update and delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoConstanteVida ObtieneConstanteVida(oReqCatalogoConstanteVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaConstanteVida(oReqCatalogoConstanteVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaConstanteVida(oReqCatalogoConstanteVida objRequest);
        /// <summary>
        /// Four parameterless lists follow. This one, ListarProgramasA and ListarAseguradora return
        /// oResListadoBasico, while ListarProgramaAseguradoraReferencia returns
        /// oResListadoReferencia.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProgramaAseguradora();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProgramasA();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarAseguradora();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoReferencia ListarProgramaAseguradoraReferencia();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTablaRangosPolizaVidayOv15nO6 ListaRangosPolizaVida(oReqListarGenerico objRequest);
        /// <summary>
        /// Life policy ranges use one type, oReqCatalogoRangosPolizaVida, for load, update and
        /// delete. The Rangos Poliza region, by contrast, uses different types for load and update.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoRangosPolizaVida ObtieneRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaRangosPolizaVida(oReqCatalogoRangosPolizaVida objRequest);

        #endregion
        #region Catalogo

        /// <summary>
        /// Package update, delete and load use oReqCatalogo, a type also taken by
        /// ObtieneCatalogoVehiculoPromocion. A change to it reaches all four routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResGeneralyOv15nO6 ListaCatalogoPaquetes(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoPaquetes(oReqCatalogo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoPaquetes(oReqCatalogo objRequest);
        /// <summary>
        /// Declared after its update and delete routes. It returns oResCatalogoPaquete, singular,
        /// while the list route says Paquetes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPaquete ObtieneCatalogoPaquete(oReqCatalogo objRequest);

        /// <summary>
        /// oReqCatalogoProgramaMarca is the body of all three ProgramaMarca routes. The list route
        /// here filters by that type instead of oReqListarGenerico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddProgramaMarca(oReqCatalogoProgramaMarca objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResCatalogoProgramaMarcayOv15nO6 ListaCatalogoProgramaMarca(oReqCatalogoProgramaMarca objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoProgramaMarca(oReqCatalogoProgramaMarca objRequest);

        /// <summary>
        /// oReqCatalogoPaqueteAseguradora is shared only with DropPAseguradora. The similarly named
        /// AddPAseguradoraPrograma uses oReqCatalogoProgramaAseguradora.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddPAseguradora(oReqCatalogoPaqueteAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropPAseguradora(oReqCatalogoPaqueteAseguradora objRequest);

        /// <summary>
        /// oReqCatalogoPaqueteConfiguracion is also the input of ListarPaqueteUsoSubramo in the
        /// Tarifa Configuracion region, so the same JSON can be sent to all three routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddPConfiguracion(oReqCatalogoPaqueteConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropPConfiguracion(oReqCatalogoPaqueteConfiguracion objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarTipoSeguro();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoSeguroyOv15nO6 ListaCatalogoTipoSeguro(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of an insurance type share oReqTipoSeguro. The loaded record is
        /// an oResTipoSeguro.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResTipoSeguro ObtieneCatalogoTipoSeguro(oReqTipoSeguro objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoTipoSeguro(oReqTipoSeguro objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoTipoSeguro(oReqTipoSeguro objRequest);

        /// <summary>
        /// oReqTipoSeguroAseguradora feeds only this Add and Drop pair.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddTSAseguradora(oReqTipoSeguroAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropTSAseguradora(oReqTipoSeguroAseguradora objRequest);
        #endregion

        #region CATALOGOS
        /// <summary>
        /// Spelled Obtener, not Obtiene as in most routes. It has no parameter and returns a
        /// generic list type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResCatalogoTipoSeguroCompyOv15nO6 ObtenerCatalogoComp();
        #endregion

        #region Tipo Financiamiento
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarTipoFinanciamiento();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoFinanciamientoyOv15nO6 ListaTipoFinanciamiento(oReqListarGenerico objRequest);
        /// <summary>
        /// Financing types are loaded, updated and deleted through oReqCatalogoTipoFinanciamiento.
        /// ListarTipoFinanciamiento, above, is the parameterless basic list.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoTipoFinanciamiento ObtieneTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest);
        #endregion

        #region Vehiculo Estado
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResVehiculoEstadoyOv15nO6 ListaVehiculoEstado(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoVehiculoEstado.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoVehiculoEstado ObtieneVehiculoEstado(oReqCatalogoVehiculoEstado objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaVehiculoEstado(oReqCatalogoVehiculoEstado objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaVehiculoEstado(oReqCatalogoVehiculoEstado objRequest);
        #endregion

        #region Plantilla Nombre
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPlantillaNombre();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResPlantillaNombreyOv15nO6 ListaPlantillaNombre(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of a name template share oReqCatalogoPlantillaNombre.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPlantillaNombre ObtienePlantillaNombre(oReqCatalogoPlantillaNombre objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPlantillaNombre(oReqCatalogoPlantillaNombre objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaPlantillaNombre(oReqCatalogoPlantillaNombre objRequest);
        #endregion

        #region Zona        
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResZonayOv15nO6 ListaZona(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of a zone share oReqCatalogoZona. ListarZonas, the parameterless
        /// list, is in Listados Basicos.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoZona ObtieneZona(oReqCatalogoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaZona(oReqCatalogoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaZona(oReqCatalogoZona objRequest);
        #endregion

        #region Factor Vigencia
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTablaFactorVigenciayOv15nO6 ListaFactorVigencia(oReqListarGenerico objRequest);
        /// <summary>
        /// Validity factors use oReqCatalogoFactorVigencia for load, update and delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoFactorVigencia ObtieneFactorVigencia(oReqCatalogoFactorVigencia objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaFactorVigencia(oReqCatalogoFactorVigencia objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaFactorVigencia(oReqCatalogoFactorVigencia objRequest);
        #endregion

        #region Derecho Poliza
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDerechoPolizayOv15nO6 ListaDerechoPoliza(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoDerechoPoliza.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoDerechoPoliza ObtieneDerechoPoliza(oReqCatalogoDerechoPoliza objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDerechoPoliza(oReqCatalogoDerechoPoliza objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDerechoPoliza(oReqCatalogoDerechoPoliza objRequest);        
        #endregion

        #region DerechoPolizaVida
        /// <summary>
        /// Kept apart from Derecho Poliza: it has separate request and response types
        /// (oReqCatalogoDerechoPolizaVida, oResCatalogoDerechoPolizaVida), so a change to one group
        /// does not reach the other.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDerechoPolizaVidayOv15nO6 ListaDerechoPolizaVida(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoDerechoPolizaVida ObtieneDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest);
        #endregion

        #region Programa Aseguradora
        /// <summary>
        /// oReqCatalogoProgramaAseguradora feeds only this pair, separate from the
        /// oReqCatalogoPaqueteAseguradora of AddPAseguradora.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddPAseguradoraPrograma(oReqCatalogoProgramaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropPAseguradoraPrograma(oReqCatalogoProgramaAseguradora objRequest);
        #endregion

        #region Vehículo Plan
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarVehiculoPlan();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResVehiculoPlanyOv15nO6 ListaCatalogoVehiculoPlan(oReqListarGenerico objRequest);
        /// <summary>
        /// Returns oResVehiculoPlan. Load, update and delete share oReqCatalogoVehiculoPlan.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResVehiculoPlan ObtieneCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest);
        #endregion

        #region Vehículo Promoción
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarVehiculoPromocion();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResVehiculoPromocionyOv15nO6 ListaCatalogoVehiculoPromocion(oReqListarGenerico objRequest);
        /// <summary>
        /// The load takes oReqCatalogo, the update oReqCatalogoVehiculoPromocion and the delete
        /// oReqCatalogoPrograma. These are three different request types for one record, so a
        /// client builds each body separately.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResVehiculoPromocion ObtieneCatalogoVehiculoPromocion(oReqCatalogo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoVehiculoPromocion(oReqCatalogoVehiculoPromocion objRequest);
        /// <summary>
        /// The body is an oReqCatalogoPrograma, the type of the Programa region, so the JSON sent
        /// here carries that type's fields.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoVehiculoPromocion(oReqCatalogoPrograma objRequest);
        #endregion

        #region Limite Responsabilidad Vida
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResLimiteResponsabilidadVidayOv15nO6 ListaLimiteResponsabilidadVida(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoLimiteResponsabilidadVida.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoLimiteResponsabilidadVida ObtieneLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest);        
        #endregion

        #region Vehículo
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarVehiculo();
        /// <summary>
        /// The parameter is named Request rather than objRequest. Under the Bare style the name
        /// never appears in the JSON body, so renaming it does not change the request. The same
        /// type drives AddVehiculoConfiguracion, DropVehiculoConfiguracion and
        /// ObtieneClaveVehiculoConfiguracion.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPorConf(oReqCatalogoVehiculoConfiguracion Request);
        /// <summary>
        /// The only route on oReqVehiculo. Its parameter name, like ListarPorConf's, does not
        /// appear in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarVehiculoVZ(oReqVehiculo Request);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResVehiculoyOv15nO6 ListaVehiculo(oReqListarGenerico objRequest);
        /// <summary>
        /// Vehicles are loaded, updated and deleted through oReqCatalogoVehiculo.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoVehiculo ObtieneVehiculo(oReqCatalogoVehiculo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaVehiculo(oReqCatalogoVehiculo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaVehiculo(oReqCatalogoVehiculo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddVehiculoConfiguracion(oReqCatalogoVehiculoConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropVehiculoConfiguracion(oReqCatalogoVehiculoConfiguracion objRequest);
        #endregion

        #region Recargo Poliza        
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResRecargoPolizayOv15nO6 ListaRecargoPoliza(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of a policy surcharge share oReqCatalogoRecargoPoliza.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoRecargoPoliza ObtieneRecargoPoliza(oReqCatalogoRecargoPoliza objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaRecargoPoliza(oReqCatalogoRecargoPoliza objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaRecargoPoliza(oReqCatalogoRecargoPoliza objRequest);
        #endregion

        #region Vehiculo Zona        
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTablaVehiculoZonayOv15nO6 ListaCatalogoVehiculoZona(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoVehiculoZona.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoVehiculoZona ObtieneCatalogoVehiculoZona(oReqCatalogoVehiculoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoVehiculoZona(oReqCatalogoVehiculoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoVehiculoZona(oReqCatalogoVehiculoZona objRequest);
        #endregion

        #region Limite Responsabilidad        
        /// <summary>
        /// No input. It returns oResListadoGenericoOfoResCatalogo7Q2GfyFs, which is not the
        /// oResListadoGenOfoResCatalogo7Q2GfyFs the Beneficiarios lists return.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResCatalogo7Q2GfyFs ListarLimiteResponsabilidad();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResLimiteResponsabilidadyOv15nO6 ListaCatalogoLimiteResponsabilidad(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoLimiteResponsabilidad. The optional-limit
        /// routes below use oReqLimiteResponsabilidadOpcional.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResLimiteResponsabilidad ObtieneCatalogoLimiteResponsabilidad(oReqCatalogoLimiteResponsabilidad objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoLimiteResponsabilidad(oReqCatalogoLimiteResponsabilidad objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoLimiteResponsabilidad(oReqCatalogoLimiteResponsabilidad objRequest);
        #endregion

        #region Limite Responsabilidad Opcional
        /// <summary>
        /// Named after the catalog above but fed oReqLimiteResponsabilidadOpcional, a type shared
        /// only with DropLimiteResponsabilidad.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddLimiteResponsabilidad(oReqLimiteResponsabilidadOpcional objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropLimiteResponsabilidad(oReqLimiteResponsabilidadOpcional objRequest);

        /// <summary>
        /// oReqLimRespPaquete is the body of seven routes: this pair, the load, update and delete
        /// in the next region, InsertaActualizaLimRespPaquete and ListarLimRespPaquetes. A field
        /// change to it reaches all seven.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddLimRespPaquete(oReqLimRespPaquete objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropLimRespPaquete(oReqLimRespPaquete objRequest);
        #endregion

        #region Limite Responsabilidad Paquetes 
        /// <summary>
        /// Returns the same list type as ListarLimRespPaquetes in the COLOCOLI region. This route
        /// filters by oReqListarGenerico, that one by oReqLimRespPaquete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 ListaCatalogoLimRespPaquete(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResLimRespPaquete ObtieneCatalogoLimRespPaquete(oReqLimRespPaquete objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoLimRespPaquete(oReqLimRespPaquete objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoLimRespPaquete(oReqLimRespPaquete objRequest);
        #endregion

        #region Prima de Poliza Configuracion
        /// <summary>
        /// The region label says Prima de Poliza, but these routes are reached by their
        /// PrimaVidaConfiguracion names. They share oReqCatalogoPrimaVidaConfiguracion for load,
        /// update and delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResPrimaVidaConfiguracionyOv15nO6 ListaPrimaVidaConfiguracion(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPrimaVidaConfiguracion ObtienePrimaVidaConfiguracion(oReqCatalogoPrimaVidaConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPrimaVidaConfiguracion(oReqCatalogoPrimaVidaConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaPrimaVidaConfiguracion(oReqCatalogoPrimaVidaConfiguracion objRequest);
        #endregion

        #region Descuento Recargo Vehiculo Zona        
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDescuentoRecargoVehiculoZonayOv15nO6 ListaDescuentoRecargoVehiculoZona(oReqListarGenerico objRequest);
        /// <summary>
        /// Vehicle-zone discounts use oReqCatalogoDescuentoRecargoVehiculoZona for load, update and
        /// delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoDescuentoRecargoVehiculoZona ObtieneDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest);
        #endregion

        #region Descuento Recargo Zona               
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDescuentoRecargoZonayOv15nO6 ListaDescuentoRecargoZona(oReqListarGenerico objRequest);
        /// <summary>
        /// Zone discounts use oReqCatalogoDescuentoRecargoZona. This group shares no request or
        /// result type with the vehicle-zone group above.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoDescuentoRecargoZona ObtieneDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest);
        #endregion

        #region Descuento Recargo
        /// <summary>
        /// Load, update and delete use oReqDescuentoRecargo, which lacks the Catalogo prefix of the
        /// two zone-based discount groups.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDescuentoRecargoyOv15nO6 ListaDescuentoRecargo(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResDescuentoRecargo ObtieneDescuentoRecargo(oReqDescuentoRecargo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDescuentoRecargo(oReqDescuentoRecargo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDescuentoRecargo(oReqDescuentoRecargo objRequest);
        #endregion

        #region Tarifa Configuracion
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTablaTarifaConfiguracionyOv15nO6 ListaTarifaConfiguracion(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete of a rate configuration share oReqTarifaConfiguracion and return
        /// types named without Catalogo.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResTarifaConfiguracion ObtieneTarifaConfiguracion(oReqTarifaConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTarifaConfiguracion(oReqTarifaConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTarifaConfiguracion(oReqTarifaConfiguracion objRequest);

        /// <summary>
        /// oReqTarifaGrupo feeds only this Add and Drop pair.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddPTarifaGrupo(oReqTarifaGrupo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropPTarifaGrupo(oReqTarifaGrupo objRequest);

        /// <summary>
        /// Takes oReqCatalogoPaqueteConfiguracion, the body of AddPConfiguracion and
        /// DropPConfiguracion, and returns oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPaqueteUsoSubramo(oReqCatalogoPaqueteConfiguracion objRequest);
        #endregion

        #region Vehiculo Programa Aseguradora
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResVehiculoProgramaAseguradoraTablayOv15nO6 ListaVehiculoProgramaAseguradora(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqVehiculoProgramaAseguradora.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResVehiculoProgramaAseguradora ObtieneVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest);

        #endregion

        #region Uso Subramo Configuracion
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTablaUsoSubramoConfiguracionyOv15nO6 ListaCatalogoUsoSubramoConfiguracion(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqUsoSubramoConfiguracion.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResUsoSubramoConfiguracion ObtieneCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest);
        #endregion

        #region ObtieneClaveVehiculoConfiguracion
        /// <summary>
        /// The only route returning oResObjetoBasico. It reads the same
        /// oReqCatalogoVehiculoConfiguracion body used to add or drop a vehicle configuration.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResObjetoBasico ObtieneClaveVehiculoConfiguracion(oReqCatalogoVehiculoConfiguracion objRequest);
        #endregion

        #region Homologacion
        /// <summary>
        /// oReqCatalogoHomologacion feeds only this Add and Drop pair.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico AddHomologacion(oReqCatalogoHomologacion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico DropHomologacion(oReqCatalogoHomologacion objRequest);
        #endregion

        #region Prima Vida Plazos
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResPrimaVidaPlazosyOv15nO6 ListaPrimaVidaPlazos(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoPrimaVidaPlazos.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoPrimaVidaPlazos ObtienePrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaPrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest);
        #endregion

        #region Siniestro Integracionantes de PET   
        /// <summary>
        /// The only route on oReqBasico. ListarPlazos, just below, takes oReqUsuario and returns
        /// oResListadoReferencia instead of oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPlazosInicio(oReqBasico objRequest);
        /// <summary>
        /// oReqUsuario is also the input of ListarReportes in the Reportes region.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoReferencia ListarPlazos(oReqUsuario objRequest);
        /// <summary>
        /// A separate catalog from Vehículo Promoción. Its four routes share
        /// oReqCatalogoVehiculoPromocionValida for everything but the list, unlike that region's
        /// three request types.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResVehiculoPromocionValidayOv15nO6 ListaCatalogoVehiculoPromocionValida(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResVehiculoPromocionValida ObtieneCatalogoVehiculoPromocionValida(oReqCatalogoVehiculoPromocionValida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoVehiculoPromocionValida(oReqCatalogoVehiculoPromocionValida objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoVehiculoPromocionValida(oReqCatalogoVehiculoPromocionValida objRequest);
        /// <summary>
        /// Named Obtiene but returns a generic list type. oReqValidador is used by no other route.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResValidadoryOv15nO6 ObtieneValidador(oReqValidador objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResEmisoryOv15nO6 ListaCatalogoEmisor(oReqListarGenerico objRequest);

        /// <summary>
        /// Load, update and delete of an issuer share oReqCatalogoEmisor.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoEmisor ObtieneCatalogoEmisor(oReqCatalogoEmisor objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoEmisor(oReqCatalogoEmisor objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoEmisor(oReqCatalogoEmisor objRequest);

        /// <summary>
        /// Takes nothing and returns oResListadoBasico. ListarEmisores, in Beneficiarios, returns a
        /// different type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEmisor();
        /// <summary>
        /// The eleven routes from here to ListarUsoPorSubramo all take oReqAdminDescarga and return
        /// oResListadoBasico, so a client can keep one request object and change its fields between
        /// calls. Nothing in the contract carries a value from one of these calls to the next; each
        /// request stands alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEmisorPorUsuario(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProgramasPorEmisor(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarAseguradorasPorPrograma(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarMarcasPorAseguradora(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarVehiculoEstadoPorMarca(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarSubmarcaPorVehiculoEstado(oReqAdminDescarga objRequest);
        /// <summary>
        /// ListarModeloPorAnio and ListarHomologacionPorAnio, next, take the same oReqAdminDescarga
        /// as this route. Only the route chosen decides which list comes back.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarAnioPorSubmarca(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarModeloPorAnio(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarHomologacionPorAnio(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarSubramoPorHomologacion(oReqAdminDescarga objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarUsoPorSubramo(oReqAdminDescarga objRequest);

        #endregion

        #region Plantilla Configuracion
        /// <summary>
        /// Named Obtiene but returns oResListadoBasico. It is the only route on
        /// oReqCatalogoPlantillaConf.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ObtienePlantillaConfiguracionPorPlantilla(oReqCatalogoPlantillaConf objRequest);
        #endregion

        #region Datos Usuario Administrador            

        /// <summary>
        /// The three list routes here share oReqCatalogoPCPorProgramaAseguradora, so one body can
        /// fill all three lists.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarPaqueteConfiguracion(oReqCatalogoPCPorProgramaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarLimiteResponsabilidadPorProgramaAseguradora(oReqCatalogoPCPorProgramaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarEmisorPorProgramaAseguradora(oReqCatalogoPCPorProgramaAseguradora objRequest);

        /// <summary>
        /// The only route whose name joins Inserta and Actualiza. It takes oReqLimRespPaquete like
        /// ActualizaCatalogoLimRespPaquete, and both return oResBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico InsertaActualizaLimRespPaquete(oReqLimRespPaquete objRequest);
        #endregion

        #region Tipo Contribuyente
        /// <summary>
        /// The only route returning oResListadoCatalogoCheck, and the only one on
        /// oReqTipoContribuyentePorEmisorPrograma.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoCatalogoCheck ListarTipoContribuyentePorEmisorPrograma(oReqTipoContribuyentePorEmisorPrograma objRequest);
        /// <summary>
        /// Takes oReqAseguramientoTipoContribuyentePet, not the list's request type, so reading the
        /// list and saving changes use two request shapes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaAseguramientoTipoContribuyente(oReqAseguramientoTipoContribuyentePet objRequest);
        #endregion

        #region Condiciones Generales
        /// <summary>
        /// All five routes of this region take oReqCondicionesGenerales, including this list, which
        /// returns oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6 rather than a Lista
        /// generic type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasicoCatOfoResCondicionesGeneralesyOv15nO6 ListarCondicionesGenerales(oReqCondicionesGenerales objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCondicionesGenerales ObtieneCondicionesGeneralesPorId(oReqCondicionesGenerales objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaCatalogoCondicionesGenerales(oReqCondicionesGenerales objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaCatalogoCondicionesGenerales(oReqCondicionesGenerales objRequest);

        /// <summary>
        /// Answers with oResBasico, the result type of the write routes, so a client reads its
        /// answer from that type's fields.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico PermisoEditaCondiciones(oReqCondicionesGenerales objRequest);
        #endregion

        #region Empresas
        /// <summary>
        /// oReqEmpresa serves the three routes that follow. The load is spelled
        /// ObtenerEmpresaPorId, with Obtener.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasicoCatOfoResEmpresaTablayOv15nO6 ListarEmpresaTabla(oReqListarGenerico objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResEmpresa ObtenerEmpresaPorId(oReqEmpresa objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaEmpresaCatalogo(oReqEmpresa objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaEmpresaCatalogo(oReqEmpresa objRequest);
        #endregion

        #region Subsidios en Relacion a las tablas
        /// <summary>
        /// oReqSubsidioRelacion, with singular Subsidio, is the body of the three routes that
        /// follow, whose names use SubsidiosRelacion. The load is spelled
        /// ObtenerSubsidiosRelacionPorId.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasicoCatOfoResSubsidiosRelacionTablayOv15nO6 ListarSubsidiosRelacionTabla(oReqListarGenerico objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResSubsidiosRelacion ObtenerSubsidiosRelacionPorId(oReqSubsidioRelacion objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaSubsidiosRelacionCatalogo(oReqSubsidioRelacion objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaSubsidiosRelacionCatalogo(oReqSubsidioRelacion objRequest);
        #endregion

        #region DETALLE CARÁTULA ASEGURADORA
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDetalleCaratulaAseguradorayOv15nO6 ListaDetalleCaratulaAseguradora(oReqListarGenerico objRequest);
        /// <summary>
        /// Returns oResDetalleCaratulaAseguradoraConfiguracion. Load, update and delete share
        /// oReqDetalleCaratulaAseguradora.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResDetalleCaratulaAseguradoraConfiguracion ObtieneDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest);
        #endregion

        #region TIPO REGISTRO
        /// <summary>
        /// In the TIPO REGISTRO, REPORTES, MONEDA, TIPO AGRUPACION, PERIODO UDIS and TIPO ARCHIVO
        /// regions, each load returns a type ending in Configuracion from a request type named oReq
        /// plus the entity, and the update and delete take that same request.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoRegistroyOv15nO6 ListaTipoRegistro(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResTipoRegistroConfiguracion ObtieneTipoRegistro(oReqTipoRegistro objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTipoRegistro(oReqTipoRegistro objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTipoRegistro(oReqTipoRegistro objRequest);
        #endregion

        #region REPORTES
        /// <summary>
        /// Not the same route as ListarReportes in the later Reportes region, which takes
        /// oReqUsuario and returns oResListadoBasico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResReportesyOv15nO6 ListaReportes(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResReportesConfiguracion ObtieneReportes(oReqReportes objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaReportes(oReqReportes objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaReportes(oReqReportes objRequest);
        #endregion

        #region MONEDA
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResMonedayOv15nO6 ListaMoneda(oReqListarGenerico objRequest);
        /// <summary>
        /// Returns oResMonedaConfiguracion. oReqMoneda also drives the update and delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResMonedaConfiguracion ObtieneMoneda(oReqMoneda objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaMoneda(oReqMoneda objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaMoneda(oReqMoneda objRequest);
        #endregion

        #region Reportes
        /// <summary>
        /// Shares oReqUsuario with ListarPlazos. Both read the same request shape but return
        /// different list types.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarReportes(oReqUsuario objRequest);
        /// <summary>
        /// The four Visitas routes all take ObjRequestContador, spelled with a capital O unlike the
        /// other request types, and return oResListaVisitas. Only the route name tells them apart.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListaVisitas VisitasReportes(ObjRequestContador objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListaVisitas VisitasRenovaciones(ObjRequestContador objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListaVisitas VisitasCuenta(ObjRequestContador objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListaVisitas VisitasMultianual(ObjRequestContador objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarSubReportes();
        #endregion

        #region PRODUCTO
        /// <summary>
        /// PRODUCTO, PRODUCTOR OPERACION and SUB PRODUCTO each pair a parameterless Listar route
        /// returning oResListadoBasico with four Lista, Obtiene, Actualiza and Elimina routes over
        /// oReqListarGenerico and their own oReqCatalogo type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProducto();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResProductoyOv15nO6 ListaProducto(oReqListarGenerico objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoProducto ObtieneProducto(oReqCatalogoProducto objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaProducto(oReqCatalogoProducto objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaProducto(oReqCatalogoProducto objRequest);
        #endregion

        #region PRODUCTOR OPERACION
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarProductorOperacion();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResProductorOperacionyOv15nO6 ListaProductorOperacion(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoProductorOperacion.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoProductorOperacion ObtieneProductorOperacion(oReqCatalogoProductorOperacion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaProductorOperacion(oReqCatalogoProductorOperacion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaProductorOperacion(oReqCatalogoProductorOperacion objRequest);
        #endregion

        #region SUB PRODUCTO
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarSubProducto();
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResSubProductoyOv15nO6 ListaSubProducto(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqCatalogoSubProducto.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoSubProducto ObtieneSubProducto(oReqCatalogoSubProducto objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaSubProducto(oReqCatalogoSubProducto objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaSubProducto(oReqCatalogoSubProducto objRequest);
        #endregion

        #region TIPO AGRUPACION
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoAgrupacionyOv15nO6 ListaTipoAgrupacion(oReqListarGenerico objRequest);
        /// <summary>
        /// Returns oResTipoAgrupacionConfiguracion. oReqTipoAgrupacion is also the body of the
        /// update and delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResTipoAgrupacionConfiguracion ObtieneTipoAgrupacion(oReqTipoAgrupacion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTipoAgrupacion(oReqTipoAgrupacion objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTipoAgrupacion(oReqTipoAgrupacion objRequest);
        #endregion

        #region PERIODO UDIS
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResPeriodoUdisyOv15nO6 ListaPeriodoUdis(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqPeriodoUdis.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResPeriodoUdisConfiguracion ObtienePeriodoUdis(oReqPeriodoUdis objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaPeriodoUdis(oReqPeriodoUdis objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaPeriodoUdis(oReqPeriodoUdis objRequest);

        /// <summary>
        /// The only route on oReqRepAnio. It sits in the PERIODO UDIS region but uses none of that
        /// region's types.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoBasico ListarAniosRep(oReqRepAnio objRequest);
        #endregion

        #region TIPO ARCHIVO
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResTipoArchivoyOv15nO6 ListaTipoArchivo(oReqListarGenerico objRequest);
        /// <summary>
        /// Load, update and delete share oReqTipoArchivo.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResTipoArchivoConfiguracion ObtieneTipoArchivo(oReqTipoArchivo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaTipoArchivo(oReqTipoArchivo objRequest);
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaTipoArchivo(oReqTipoArchivo objRequest);
        #endregion

        #region DISTRIBUIDOR EXTRANET POR LINEA DE NEGOCIO
        /// <summary>
        /// Same request and result types as ObtieneCatalogoDistribuidorPorId; only the route
        /// differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResCatalogoDistribuidor ObtieneDatosDistribuidorPorId(oReqCatalogoDistribuidor objRequest);

        /// <summary>
        /// The extranet distributor record is loaded, updated and deleted through
        /// oReqDistribuidoresExtranet, and the load returns
        /// oResDistribuidoresExtranetConfiguracion.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResDistribuidoresExtranetyOv15nO6 ListaDistribuidoresExtranet(oReqListarGenerico objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResDistribuidoresExtranetConfiguracion ObtieneDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest);

        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico EliminaDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest);

        /// <summary>
        /// Has no verb prefix. It takes oReqDistribuidoresExtranetPorId, not the
        /// oReqDistribuidoresExtranet of the routes above, and returns its own
        /// oResDistribuidoresExtranetPorId.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResDistribuidoresExtranetPorId DistribuidoresExtranetPorId(oReqDistribuidoresExtranetPorId objRequest);

        /// <summary>
        /// Reading a contact takes oReqObtenContactoBitacora, while saving one takes
        /// oReqContactoBitacora. The load result, oResContactoBitacora, is a third type.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResContactoBitacora ObtieneContacto(oReqObtenContactoBitacora objRequest);
        
       /// <summary>
       /// Takes oReqContactoBitacora, a type used by no other route, and answers with oResBasico
       /// like the other writes.
       /// </summary>
       [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaContacto(oReqContactoBitacora objRequest);

        /// <summary>
        /// oReqDistribuidorExtranetDistribuidor is used only here. The extranet list by business
        /// line is read through ObtieneDistribuidoresExtranetLineaNegocio on oReqAdminDist, so
        /// reading and saving use different request shapes.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResBasico ActualizaDistribuidoresExtranetLineaNegocio(oReqDistribuidorExtranetDistribuidor objRequest);
        #endregion

        #region COLOCOLI
        /// <summary>
        /// Named Listar yet takes oReqLimRespPaquete rather than nothing. It returns the same
        /// generic list type as ListaCatalogoLimRespPaquete, which filters by oReqListarGenerico.
        /// </summary>
        [OperationContract]
        [WebInvoke(RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 ListarLimRespPaquetes(oReqLimRespPaquete objRequest);

        #endregion

        #endregion 
    }
}
