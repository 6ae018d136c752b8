/*
 * Relays catalog maintenance requests from the web layer to a remote maintenance service. Each
 * public method runs the session guard and may copy identity fields from the logged-in user,
 * stored in the ASP.NET session under "objUsuario", onto the request. It then forwards the request
 * through a client fetched from GetClient and returns that client's response unchanged. When
 * General.Usuarios.ValidaSesion() returns true, a method returns a new response whose only set
 * value is ResponseCode "S01", and the remote service is not reached. Session data is read only
 * after that guard, so a short-circuited call never touches the session.
 */
using System.ServiceModel;
using System.Data.SqlClient;
using System.Web;
using JALBETIA.Comunicacion;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using log4net;
using JALBETIA.ModeloWeb;
using JALBETIA.Web;
using JALBETIA.Web.Servicios.Mantenimiento;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    public partial class Mantenimiento : IMantenimiento
    {
        #region "Productor/Operacion"
        /// <summary>
        /// Fetches one producer/operation record by forwarding the request untouched. Nothing from
        /// the session is added, so the caller's request must already carry whatever identifies the
        /// record.
        /// </summary>
        public oResCatalogoProductorOperacion ObtieneProductorOperacion(oReqCatalogoProductorOperacion objRequest)
        {
            // When ValidaSesion returns true, the method returns at once with only ResponseCode
            // "S01" set and no data fields filled. The same guard opens every method here, so
            // callers must check ResponseCode before reading any payload.
            if (General.Usuarios.ValidaSesion())
                return new oResCatalogoProductorOperacion { ResponseCode = "S01" };
            // A client is obtained on each call rather than kept in a field, so the methods in
            // this class share no client instance or state with one another.
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoProductorOperacion objResponse = client.ObtieneProductorOperacion(objRequest);
            return objResponse;
        }
        /// <summary>
        /// Saves a producer/operation record after stamping it with the session user's id. Any
        /// IdUsuario the caller put on the request is overwritten before forwarding.
        /// </summary>
        public oResBasico ActualizaProductorOperacion(oReqCatalogoProductorOperacion objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            // The session entry must hold an oResLogin. If it is absent, the cast yields null and
            // reading IdUsuario on the next line throws a NullReferenceException, which this
            // method does not catch; objRequest must also be non-null.
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The stamp is applied before the remote call, so the service sees the session user.
            // For example, a caller sending IdUsuario 5 while the session holds user 12 results in
            // 12 being sent.
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.ActualizaProductorOperacion(objRequest);
            return objResponse;
        }
        /// <summary>
        /// Forwards the deletion request as received; unlike the update, it neither reads the
        /// session nor sets IdUsuario.
        /// </summary>
        public oResBasico EliminaProductorOperacion(oReqCatalogoProductorOperacion objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.EliminaProductorOperacion(objRequest);
            return objResponse;
        }
        #endregion


        #region "Subproducto"

        /// <summary>
        /// Takes no request. The whole subproduct list comes from the parameterless remote call,
        /// and only the session guard runs before it.
        /// </summary>
        public oResListadoBasico ListarSubProducto()
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = client.ListarSubProducto();
            return objResponse;
        }
        /// <summary>
        /// Lists subproducts through the generic list request, passing it through without adding
        /// the session user. Compare ListaTipoAgrupacion and the other generic listings below,
        /// which do stamp IdUsuario.
        /// </summary>
        public oResListadoGenericoOfoResSubProductoyOv15nO6 ListaSubProducto(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResSubProductoyOv15nO6 { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResSubProductoyOv15nO6 objResponse = client.ListaSubProducto(objRequest);
            return objResponse;
        }
        /// <summary>
        /// Reads one subproduct, forwarding the request as given with no session data attached.
        /// </summary>
        public oResCatalogoSubProducto ObtieneSubProducto(oReqCatalogoSubProducto objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResCatalogoSubProducto { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoSubProducto objResponse = client.ObtieneSubProducto(objRequest);
            return objResponse;
        }
        /// <summary>
        /// Follows the same pattern as ActualizaProductorOperacion: IdUsuario is replaced by the
        /// session user's id, then the update is forwarded. This requires a non-null request and an
        /// oResLogin in the session.
        /// </summary>
        public oResBasico ActualizaSubProducto(oReqCatalogoSubProducto objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.ActualizaSubProducto(objRequest);
            return objResponse;
        }
        /// <summary>
        /// Forwards the subproduct deletion as received; the session user is not attached.
        /// </summary>
        public oResBasico EliminaSubProducto(oReqCatalogoSubProducto objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.EliminaSubProducto(objRequest);
            return objResponse;
        }
        #endregion


        #region Tipo Agrupacion

        /// <summary>
        /// Unlike ListaSubProducto, this listing stamps IdUsuario from the session onto the generic
        /// list request before forwarding. objRequest must therefore be non-null and the session
        /// must hold the user, or the assignment throws.
        /// </summary>
        public oResListadoGenericoOfoResTipoAgrupacionyOv15nO6 ListaTipoAgrupacion(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResTipoAgrupacionyOv15nO6 { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResTipoAgrupacionyOv15nO6 objResponse = client.ListaTipoAgrupacion(objRequest); 
            return objResponse;
        }

        /// <summary>
        /// Reads one grouping type's configuration, forwarding the request without session data.
        /// </summary>
        public oResTipoAgrupacionConfiguracion ObtieneTipoAgrupacion(oReqTipoAgrupacion objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResTipoAgrupacionConfiguracion { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResTipoAgrupacionConfiguracion objResponse = client.ObtieneTipoAgrupacion(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Saves a grouping type after overwriting IdUsuario with the session user's id, so the
        /// service receives the logged-in user regardless of what the caller sent.
        /// </summary>
        public oResBasico ActualizaTipoAgrupacion(oReqTipoAgrupacion objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.ActualizaTipoAgrupacion(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the grouping type deletion as received, without reading the session.
        /// </summary>
        public oResBasico EliminaTipoAgrupacion(oReqTipoAgrupacion objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.EliminaTipoAgrupacion(objRequest);
            return objResponse;
        }
        #endregion

        #region PeriodoUdis
       
        /// <summary>
        /// Lists PeriodoUdis entries, stamping the session user's id onto the generic request the
        /// same way ListaTipoAgrupacion does.
        /// </summary>
        public oResListadoGenericoOfoResPeriodoUdisyOv15nO6 ListaPeriodoUdis(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResPeriodoUdisyOv15nO6 { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResPeriodoUdisyOv15nO6 objResponse = client.ListaPeriodoUdis(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads one PeriodoUdis configuration, forwarding the request unchanged.
        /// </summary>
        public oResPeriodoUdisConfiguracion ObtienePeriodoUdis(oReqPeriodoUdis objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResPeriodoUdisConfiguracion { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResPeriodoUdisConfiguracion objResponse = client.ObtienePeriodoUdis(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Saves a PeriodoUdis entry. IdUsuario is taken from the session user before the call and
        /// replaces any caller value.
        /// </summary>
        public oResBasico ActualizaPeriodoUdis(oReqPeriodoUdis objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.ActualizaPeriodoUdis(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the PeriodoUdis deletion without attaching the session user.
        /// </summary>
        public oResBasico EliminaPeriodoUdis(oReqPeriodoUdis objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.EliminaPeriodoUdis(objRequest);
            return objResponse;
        }

        #endregion

        #region Reporte Calculo

        /// <summary>
        /// Returns the year list for the calculation report, forwarding oReqRepAnio unchanged. The
        /// result uses the same oResListadoBasico shape as ListarSubProducto.
        /// </summary>
        public oResListadoBasico ListarAniosRep(oReqRepAnio objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResponse = client.ListarAniosRep(objRequest);
            return objResponse;
        }
        #endregion

        #region Tipo Archivo
        /// <summary>
        /// Lists file types after stamping IdUsuario from the session onto the generic request,
        /// with the same null preconditions as the other stamping methods.
        /// </summary>
        public oResListadoGenericoOfoResTipoArchivoyOv15nO6 ListaTipoArchivo(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResTipoArchivoyOv15nO6 { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResTipoArchivoyOv15nO6 objResponse = client.ListaTipoArchivo(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads one file type's configuration, forwarding the request as given.
        /// </summary>
        public oResTipoArchivoConfiguracion ObtieneTipoArchivo(oReqTipoArchivo objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResTipoArchivoConfiguracion { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResTipoArchivoConfiguracion objResponse = client.ObtieneTipoArchivo(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Saves a file type with IdUsuario overwritten by the session user's id before forwarding.
        /// </summary>
        public oResBasico ActualizaTipoArchivo(oReqTipoArchivo objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.ActualizaTipoArchivo(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the file type deletion as received, without reading the session.
        /// </summary>
        public oResBasico EliminaTipoArchivo(oReqTipoArchivo objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.EliminaTipoArchivo(objRequest);
            return objResponse;
        }
        #endregion

        #region Distribuidores Extranet

        /// <summary>
        /// Loads the distributor currently selected by the logged-in user. Both IdUsuario and Id
        /// are taken from the session, so any Id the caller supplies is ignored and a caller cannot
        /// request another distributor through this method.
        /// </summary>
        public oResCatalogoDistribuidor ObtieneDatosDistribuidorPorId(oReqCatalogoDistribuidor objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResCatalogoDistribuidor { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            // DistribuidorSeleccionado on the session user must be set, or reading its Id throws.
            // For example, a caller sending Id 3 while the selected distributor is 7 results in 7
            // being sent.
            objRequest.Id = objUsuario.DistribuidorSeleccionado.Id;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoDistribuidor objResponse = client.ObtieneDatosDistribuidorPorId(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads extranet distributor configuration, forwarding the request without session data.
        /// </summary>
        public oResDistribuidoresExtranetConfiguracion ObtieneDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResDistribuidoresExtranetConfiguracion { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResDistribuidoresExtranetConfiguracion objResponse = client.ObtieneDistribuidoresExtranet(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Saves extranet distributor configuration after replacing IdUsuario with the session
        /// user's id.
        /// </summary>
        public oResBasico ActualizaDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.ActualizaDistribuidoresExtranet(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Forwards the extranet distributor deletion as received, without reading the session.
        /// </summary>
        public oResBasico EliminaDistribuidoresExtranet(oReqDistribuidoresExtranet objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResponse = client.EliminaDistribuidoresExtranet(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Sets only Id, from the selected distributor; unlike ObtieneDatosDistribuidorPorId,
        /// IdUsuario is left as the caller sent it. The session user and its
        /// DistribuidorSeleccionado must both be non-null.
        /// </summary>
        public oResDistribuidoresExtranetPorId DistribuidoresExtranetPorId(oReqDistribuidoresExtranetPorId objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResDistribuidoresExtranetPorId { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.Id = objUsuario.DistribuidorSeleccionado.Id;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResDistribuidoresExtranetPorId objResponse = client.DistribuidoresExtranetPorId(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Reads contact data for the selected distributor. The client is created before the
        /// session is read; neither step depends on the other.
        /// </summary>
        public oResContactoBitacora ObtieneContacto(oReqObtenContactoBitacora objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResContactoBitacora { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // IdDistribuidor is replaced with the selected distributor's Id, so the lookup always
            // targets the session's distributor rather than one named by the caller.
            objRequest.IdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;
            oResContactoBitacora objResponse = client.ObtieneContacto(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Saves contact data for the selected distributor. IdDistribuidor is overwritten from the
        /// session and no user id is attached.
        /// </summary>
        public oResBasico ActualizaContacto(oReqContactoBitacora objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;
            oResBasico objResponse = client.ActualizaContacto(objRequest);
            return objResponse;
        }
        #endregion

        #region Busqueda Avanzada Distribuidores Extranet LineaNegocio
       
        /// <summary>
        /// Updates extranet distributor line-of-business data. The session user's id goes into
        /// IdUsuarioA, the field this request type carries, rather than IdUsuario.
        /// </summary>
        public oResBasico ActualizaDistribuidoresExtranetLineaNegocio(oReqDistribuidorExtranetDistribuidor objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The session user and objRequest must be non-null here; a missing "objUsuario" entry
            // makes the cast yield null and this assignment throw.
            objRequest.IdUsuarioA = objUsuario.IdUsuario;
            oResBasico objResponse = client.ActualizaDistribuidoresExtranetLineaNegocio(objRequest);
            return objResponse;
        }

        #endregion

        #region Limite Responsabilidad Paquetes

        /// <summary>
        /// Lists liability-limit package entries, forwarding oReqLimRespPaquete as given without
        /// session data.
        /// </summary>
        public oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 ListarLimRespPaquetes(oReqLimRespPaquete objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 { ResponseCode = "S01" };
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 objResponse = client.ListarLimRespPaquetes(objRequest);
            return objResponse;
        }
        #endregion
       
        /// <summary>
        /// Lists extranet distributors after stamping IdUsuario from the session onto the generic
        /// request. The other generic listings that stamp the user have the same precondition of a
        /// non-null request and session user.
        /// </summary>
        public oResListadoGenericoOfoResDistribuidoresExtranetyOv15nO6 ListaDistribuidoresExtranet(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResDistribuidoresExtranetyOv15nO6 { ResponseCode = "S01" };
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objUsuario.IdUsuario;
            JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResDistribuidoresExtranetyOv15nO6 objResponse = client.ListaDistribuidoresExtranet(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Static logger created once for the Mantenimiento type and shared by every instance of
        /// this partial class, across all its files.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(Mantenimiento));

    }
}
