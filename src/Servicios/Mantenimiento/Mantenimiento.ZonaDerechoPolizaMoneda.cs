/*
 * Puts a login-session gate in front of a remote maintenance service for the catalogs of zones,
 * validity factors, policy fees, insurer cover-sheet details, record types, reports, currencies,
 * life policy fees, life liability limits and vehicles. Every public method first calls
 * Usuarios.ValidaSesion(); when that returns true it answers at once with a new response of the
 * method's own type carrying only ResponseCode "S01", and the remote service is not contacted.
 * Otherwise it gets a client from JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient(),
 * forwards the request and returns the remote response as is. Some methods first overwrite the
 * request's IdUsuario with the id of the oResLogin object stored under the "objUsuario" session
 * key. No state is kept between calls beyond what the HTTP session holds.
 */
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using JALBETIA.Web.Servicios.General;
using System.Web;
namespace JALBETIA.Web.Servicios.Mantenimiento
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public partial class Mantenimiento:IMantenimiento
    {
       /// <summary>
       /// Updates a zone: after the session gate, stamps the caller's user id from the session onto
       /// the request, then forwards it to the remote ActualizaZona and returns that result
       /// unchanged.
       /// </summary>
       public oResBasico ActualizaZona(oReqCatalogoZona objRequest)
       {
           // The gate runs before anything else, so when ValidaSesion() is true neither the
           // session object nor the remote client is touched, and the caller can only tell this
           // case apart by ResponseCode "S01".
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               // The session value is cast directly; if the "objUsuario" key holds nothing the
               // cast yields null and the next line throws NullReferenceException, and a value of
               // another type makes the cast throw InvalidCastException.
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               // Any IdUsuario the caller put in the request is replaced here, so the id sent to
               // the remote service always comes from the server-side session rather than from
               // client input.
               objRequest.IdUsuario = objUsuario.IdUsuario;

               // A client is requested on every call.
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               // No try/catch surrounds the remote call, so a communication or service exception
               // propagates out of this method to the hosting layer.
               oResBasico ActualizaZonaResult = client.ActualizaZona(objRequest);

               // The remote response, including its own ResponseCode, is handed back without
               // inspection or mapping.
               return ActualizaZonaResult;
           }
       }
       /// <summary>
       /// Deletes a zone by forwarding the request after the session gate; unlike ActualizaZona it
       /// does not read the session, so the request reaches the remote EliminaZona with IdUsuario
       /// exactly as the caller set it.
       /// </summary>
       public oResBasico EliminaZona(oReqCatalogoZona objRequest)
       {           
               
           // Same gate as every method here: a true result from ValidaSesion() short-circuits with
           // ResponseCode "S01".
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               // The client is obtained only after the gate passes, so a short-circuited call
               // never needs GetClient() to succeed.
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaZonaResult = client.EliminaZona(objRequest);

               return EliminaZonaResult;
           }
       }
       /// <summary>
       /// Lists validity factors from a generic listing request; the session user id is written
       /// into the request before the remote ListaFactorVigencia call, and the typed list response
       /// comes back untouched.
       /// </summary>
       public oResListadoGenericoOfoResTablaFactorVigenciayOv15nO6 ListaFactorVigencia(oReqListarGenerico objRequest)
        {
           // When the gate fires, the returned list object is freshly constructed with only
           // ResponseCode set, so any list or count properties keep their default values.
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResTablaFactorVigenciayOv15nO6() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResTablaFactorVigenciayOv15nO6 ListaFactorVigenciaResult = client.ListaFactorVigencia(objRequest);

               return ListaFactorVigenciaResult;
           }
       }
       /// <summary>
       /// Fetches one validity factor; the request is forwarded without stamping IdUsuario from the
       /// session.
       /// </summary>
       public oResCatalogoFactorVigencia ObtieneFactorVigencia(oReqCatalogoFactorVigencia objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResCatalogoFactorVigencia() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResCatalogoFactorVigencia ObtieneFactorVigenciaResult = client.ObtieneFactorVigencia(objRequest);

               return ObtieneFactorVigenciaResult;
           }
       }
       /// <summary>
       /// Updates a validity factor; like the other Actualiza methods it overwrites IdUsuario from
       /// the session before calling the remote service.
       /// </summary>
       public oResBasico ActualizaFactorVigencia(oReqCatalogoFactorVigencia objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               // Same session read as ActualizaZona: a missing or differently typed "objUsuario"
               // entry makes this method throw before any remote call.
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaFactorVigenciaResult = client.ActualizaFactorVigencia(objRequest);

               return ActualizaFactorVigenciaResult;
           }
       }
       /// <summary>
       /// Deletes a validity factor; the request goes out as received, with no session lookup.
       /// </summary>
       public oResBasico EliminaFactorVigencia(oReqCatalogoFactorVigencia objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaFactorVigenciaResult = client.EliminaFactorVigencia(objRequest);

               return EliminaFactorVigenciaResult;
           }
       }
       /// <summary>
       /// Lists policy fees; unlike ListaFactorVigencia, this listing does not copy the session
       /// user id into the oReqListarGenerico request before forwarding it.
       /// </summary>
       public oResListadoGenericoOfoResDerechoPolizayOv15nO6 ListaDerechoPoliza(oReqListarGenerico objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResDerechoPolizayOv15nO6() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResDerechoPolizayOv15nO6 ListaDerechoPolizaResult = client.ListaDerechoPoliza(objRequest);

               return ListaDerechoPolizaResult;
           }
       }
       /// <summary>
       /// Fetches one policy-fee record, forwarding the request unchanged after the session gate.
       /// </summary>
       public oResCatalogoDerechoPoliza ObtieneDerechoPoliza(oReqCatalogoDerechoPoliza objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResCatalogoDerechoPoliza() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResCatalogoDerechoPoliza ObtieneDerechoPolizaResult = client.ObtieneDerechoPoliza(objRequest);

               return ObtieneDerechoPolizaResult;
           }
       }
       /// <summary>
       /// Updates a policy-fee record; the session user id replaces the request's IdUsuario before
       /// the remote ActualizaDerechoPoliza call.
       /// </summary>
       public oResBasico ActualizaDerechoPoliza(oReqCatalogoDerechoPoliza objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaDerechoPolizaResult = client.ActualizaDerechoPoliza(objRequest);

               return ActualizaDerechoPolizaResult;
           }
       }
       /// <summary>
       /// Deletes a policy-fee record, forwarding the request as received.
       /// </summary>
       public oResBasico EliminaDerechoPoliza(oReqCatalogoDerechoPoliza objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaDerechoPolizaResult = client.EliminaDerechoPoliza(objRequest);

               return EliminaDerechoPolizaResult;
           }
       }
       /// <summary>
       /// Lists insurer cover-sheet detail entries; the session user id is written into the generic
       /// listing request before the remote call.
       /// </summary>
       public oResListadoGenericoOfoResDetalleCaratulaAseguradorayOv15nO6 ListaDetalleCaratulaAseguradora(oReqListarGenerico objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResDetalleCaratulaAseguradorayOv15nO6() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResDetalleCaratulaAseguradorayOv15nO6 ListaDetalleCaratulaAseguradoraResult = client.ListaDetalleCaratulaAseguradora(objRequest);

               return ListaDetalleCaratulaAseguradoraResult;
           }
       }
       /// <summary>
       /// Fetches the configuration of one insurer cover-sheet detail; the response type here is
       /// oResDetalleCaratulaAseguradoraConfiguracion, and the short-circuit case builds one of
       /// those with only ResponseCode "S01".
       /// </summary>
       public oResDetalleCaratulaAseguradoraConfiguracion ObtieneDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResDetalleCaratulaAseguradoraConfiguracion() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResDetalleCaratulaAseguradoraConfiguracion ObtieneDetalleCaratulaAseguradoraResult = client.ObtieneDetalleCaratulaAseguradora(objRequest);

               return ObtieneDetalleCaratulaAseguradoraResult;
           }
       }
       /// <summary>
       /// Updates an insurer cover-sheet detail; IdUsuario is overwritten from the session first.
       /// </summary>
       public oResBasico ActualizaDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               // Reads the same "objUsuario" session entry used throughout this class; every
               // method that stamps IdUsuario depends on that entry being an oResLogin.
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaDetalleCaratulaAseguradoraResult = client.ActualizaDetalleCaratulaAseguradora(objRequest);

               return ActualizaDetalleCaratulaAseguradoraResult;
           }
       }
       /// <summary>
       /// Deletes an insurer cover-sheet detail; no session lookup, so IdUsuario travels as the
       /// caller supplied it.
       /// </summary>
       public oResBasico EliminaDetalleCaratulaAseguradora(oReqDetalleCaratulaAseguradora objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaDetalleCaratulaAseguradoraResult = client.EliminaDetalleCaratulaAseguradora(objRequest);

               return EliminaDetalleCaratulaAseguradoraResult;
           }
       }
       /// <summary>
       /// Lists record types; the generic listing request receives the session user id before being
       /// forwarded.
       /// </summary>
       public oResListadoGenericoOfoResTipoRegistroyOv15nO6 ListaTipoRegistro(oReqListarGenerico objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResTipoRegistroyOv15nO6() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResTipoRegistroyOv15nO6 ListaTipoRegistroResult = client.ListaTipoRegistro(objRequest);

               return ListaTipoRegistroResult;
           }
       }
       /// <summary>
       /// Fetches one record-type configuration, forwarding the request unchanged.
       /// </summary>
       public oResTipoRegistroConfiguracion ObtieneTipoRegistro(oReqTipoRegistro objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResTipoRegistroConfiguracion() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResTipoRegistroConfiguracion ObtieneTipoRegistroResult = client.ObtieneTipoRegistro(objRequest);

               return ObtieneTipoRegistroResult;
           }
       }
       /// <summary>
       /// Updates a record type, stamping the session user id onto the request before the remote
       /// call.
       /// </summary>
       public oResBasico ActualizaTipoRegistro(oReqTipoRegistro objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaTipoRegistroResult = client.ActualizaTipoRegistro(objRequest);

               return ActualizaTipoRegistroResult;
           }
       }
       /// <summary>
       /// Deletes a record type with the request exactly as received.
       /// </summary>
       public oResBasico EliminaTipoRegistro(oReqTipoRegistro objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaTipoRegistroResult = client.EliminaTipoRegistro(objRequest);

               return EliminaTipoRegistroResult;
           }
       }
       /// <summary>
       /// Lists reports; the session user id is copied into the listing request before it is
       /// forwarded.
       /// </summary>
       public oResListadoGenericoOfoResReportesyOv15nO6 ListaReportes(oReqListarGenerico objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResReportesyOv15nO6() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResReportesyOv15nO6 ListaReportesResult = client.ListaReportes(objRequest);

               return ListaReportesResult;
           }
       }
       /// <summary>
       /// Fetches one report configuration; the request is forwarded without reading the session.
       /// </summary>
       public oResReportesConfiguracion ObtieneReportes(oReqReportes objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResReportesConfiguracion() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResReportesConfiguracion ObtieneReportesResult = client.ObtieneReportes(objRequest);

               return ObtieneReportesResult;
           }
       }
       /// <summary>
       /// Updates a report entry, replacing IdUsuario with the session user's id before the remote
       /// ActualizaReportes call.
       /// </summary>
       public oResBasico ActualizaReportes(oReqReportes objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaReportesResult = client.ActualizaReportes(objRequest);

               return ActualizaReportesResult;
           }
       }
       /// <summary>
       /// Deletes a report entry, forwarding the request unchanged after the gate.
       /// </summary>
       public oResBasico EliminaReportes(oReqReportes objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaReportesResult = client.EliminaReportes(objRequest);

               return EliminaReportesResult;
           }
       }
       /// <summary>
       /// Lists currencies; the session user id is written into the generic listing request first.
       /// </summary>
       public oResListadoGenericoOfoResMonedayOv15nO6 ListaMoneda(oReqListarGenerico objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResMonedayOv15nO6() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResMonedayOv15nO6 ListaMonedaResult = client.ListaMoneda(objRequest);

               return ListaMonedaResult;
           }
       }
       /// <summary>
       /// Fetches one currency configuration, forwarding the request as received.
       /// </summary>
       public oResMonedaConfiguracion ObtieneMoneda(oReqMoneda objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResMonedaConfiguracion() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResMonedaConfiguracion ObtieneMonedaResult = client.ObtieneMoneda(objRequest);

               return ObtieneMonedaResult;
           }
       }
       /// <summary>
       /// Updates a currency; the session user id overrides whatever IdUsuario the request carried.
       /// </summary>
       public oResBasico ActualizaMoneda(oReqMoneda objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaMonedaResult = client.ActualizaMoneda(objRequest);

               return ActualizaMonedaResult;
           }
       }
       /// <summary>
       /// Deletes a currency; the request goes to the remote EliminaMoneda without a session
       /// lookup.
       /// </summary>
       public oResBasico EliminaMoneda(oReqMoneda objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaMonedaResult = client.EliminaMoneda(objRequest);

               return EliminaMonedaResult;
           }
       }
       /// <summary>
       /// Lists life policy fees; like ListaDerechoPoliza, this listing forwards the generic
       /// request without setting IdUsuario from the session.
       /// </summary>
       public oResListadoGenericoOfoResDerechoPolizaVidayOv15nO6 ListaDerechoPolizaVida(oReqListarGenerico objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResDerechoPolizaVidayOv15nO6() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResDerechoPolizaVidayOv15nO6 ListaDerechoPolizaVidaResult = client.ListaDerechoPolizaVida(objRequest);

               return ListaDerechoPolizaVidaResult;
           }
       }
       /// <summary>
       /// Fetches one life policy-fee record, forwarding the request unchanged.
       /// </summary>
       public oResCatalogoDerechoPolizaVida ObtieneDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResCatalogoDerechoPolizaVida() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResCatalogoDerechoPolizaVida ObtieneDerechoPolizaVidaResult = client.ObtieneDerechoPolizaVida(objRequest);

               return ObtieneDerechoPolizaVidaResult;
           }
       }
       /// <summary>
       /// Updates a life policy-fee record; IdUsuario is taken from the session before forwarding.
       /// </summary>
       public oResBasico ActualizaDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaDerechoPolizaVidaResult = client.ActualizaDerechoPolizaVida(objRequest);

               return ActualizaDerechoPolizaVidaResult;
           }
       }
       /// <summary>
       /// Deletes a life policy-fee record with the request as received.
       /// </summary>
       public oResBasico EliminaDerechoPolizaVida(oReqCatalogoDerechoPolizaVida objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaDerechoPolizaVidaResult = client.EliminaDerechoPolizaVida(objRequest);

               return EliminaDerechoPolizaVidaResult;
           }
       }
       /// <summary>
       /// Lists life liability limits; the generic listing request is forwarded without stamping
       /// the session user id.
       /// </summary>
       public oResListadoGenericoOfoResLimiteResponsabilidadVidayOv15nO6 ListaLimiteResponsabilidadVida(oReqListarGenerico objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResListadoGenericoOfoResLimiteResponsabilidadVidayOv15nO6() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResListadoGenericoOfoResLimiteResponsabilidadVidayOv15nO6 ListaLimiteResponsabilidadVidaResult = client.ListaLimiteResponsabilidadVida(objRequest);

               return ListaLimiteResponsabilidadVidaResult;
           }
       }
       /// <summary>
       /// Fetches one life liability-limit record, forwarding the request unchanged after the gate.
       /// </summary>
       public oResCatalogoLimiteResponsabilidadVida ObtieneLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResCatalogoLimiteResponsabilidadVida() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResCatalogoLimiteResponsabilidadVida ObtieneLimiteResponsabilidadVidaResult = client.ObtieneLimiteResponsabilidadVida(objRequest);

               return ObtieneLimiteResponsabilidadVidaResult;
           }
       }
       /// <summary>
       /// Updates a life liability-limit record, overwriting IdUsuario from the session before the
       /// remote call.
       /// </summary>
       public oResBasico ActualizaLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               oResLogin objUsuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
               objRequest.IdUsuario = objUsuario.IdUsuario;

               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico ActualizaLimiteResponsabilidadVidaResult = client.ActualizaLimiteResponsabilidadVida(objRequest);

               return ActualizaLimiteResponsabilidadVidaResult;
           }
       }
       /// <summary>
       /// Deletes a life liability-limit record; no session lookup is made.
       /// </summary>
       public oResBasico EliminaLimiteResponsabilidadVida(oReqCatalogoLimiteResponsabilidadVida objRequest)
        {
           if (Usuarios.ValidaSesion())
               return new oResBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               oResBasico EliminaLimiteResponsabilidadVidaResult = client.EliminaLimiteResponsabilidadVida(objRequest);

               return EliminaLimiteResponsabilidadVidaResult;
           }
       }
       /// <summary>
       /// Lists vehicles; it is the only method here with no request parameter, so nothing can be
       /// stamped and the remote ListarVehiculo is called with no arguments once the gate passes.
       /// </summary>
       public oResListadoBasico ListarVehiculo()
       {
           if (Usuarios.ValidaSesion())
               return new oResListadoBasico() { ResponseCode = "S01" };
           else
           {
               JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
               // The basic list response from the remote service is returned as is, and any
               // exception from the call propagates to the caller.
               oResListadoBasico ListarVehiculoResult = client.ListarVehiculo();

               return ListarVehiculoResult;
           }
       }
    }
}
