/*
 * Implements part of the IMantenimiento service as a thin relay to a WCF client for catalogue
 * maintenance: financing types, insurance types and their insurer links, vehicle states,
 * program-insurer links, vehicle plans and promotions, name templates and zones. Every method
 * first calls General.Usuarios.ValidaSesion(), and when that returns true it answers at once with
 * a new response whose only initializer sets ResponseCode to "S01", so no remote call is made.
 * Otherwise it gets a client from Comunicacion.GetClient(), forwards the request and returns the
 * client's response as is. Write operations that carry a user id first copy IdUsuario from the
 * oResLogin stored in the ASP.NET session under "objUsuario", so they need that session entry to
 * be set. No exception handling is done here, so any exception thrown by the client reaches the
 * caller.
 */
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using System.Web;


namespace JALBETIA.Web.Servicios.Mantenimiento
{
    using Comunicacion = global::JALBETIA.Comunicacion.Mantenimiento.Mantenimiento;
    using IClienteMantenimiento = global::JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento;

    public partial class Mantenimiento : IMantenimiento
    {

        #region TIPO FINANCIAMIENTO

        /// <summary>
        /// Lists financing types without request arguments. Apart from the session check, the whole
        /// result comes from one client call, returned untouched.
        /// </summary>
        public oResListadoBasico ListarTipoFinanciamiento()
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResListadoBasico objResponse = client.ListarTipoFinanciamiento();

            return objResponse;
        }

        /// <summary>
        /// Listing driven by the caller's oReqListarGenerico, which is forwarded without change.
        /// Any filtering is whatever the client call applies.
        /// </summary>
        public oResListadoGenericoOfoResTipoFinanciamientoyOv15nO6 ListaTipoFinanciamiento(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResTipoFinanciamientoyOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResListadoGenericoOfoResTipoFinanciamientoyOv15nO6 objResponse = client.ListaTipoFinancimiento(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Fetches the financing-type record described by objRequest. On the "S01" path the caller
        /// gets an oResCatalogoTipoFinanciamiento whose only initialized member is ResponseCode.
        /// </summary>
        public oResCatalogoTipoFinanciamiento ObtieneTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoTipoFinanciamiento() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResCatalogoTipoFinanciamiento objResponse = client.ObtieneTipoFinanciamiento(objRequest);
            return objResponse;
        }
        #endregion
        #region TIPO SEGURO
        /// <summary>
        /// Insurance-type listing that takes no arguments. It follows the same check-then-forward
        /// shape as ListarTipoFinanciamiento.
        /// </summary>
        public oResListadoBasico ListarTipoSeguro()
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResListadoBasico objResponse = client.ListarTipoSeguro();

            return objResponse;
        }

        /// <summary>
        /// Session["objUsuario"] is cast to oResLogin before the client call. A session value of
        /// another type therefore raises InvalidCastException here, even though the request itself
        /// carries no user id.
        /// </summary>
        public oResListadoGenericoOfoResTipoSeguroyOv15nO6 ListaCatalogoTipoSeguro(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResTipoSeguroyOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];

            oResListadoGenericoOfoResTipoSeguroyOv15nO6 objResponse = client.ListaCatalogoTipoSeguro(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Returns the single insurance-type record selected by objRequest. The request is
        /// forwarded exactly as the caller built it.
        /// </summary>
        public oResTipoSeguro ObtieneCatalogoTipoSeguro(oReqTipoSeguro objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResTipoSeguro() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];

            oResTipoSeguro objResponse = client.ObtieneCatalogoTipoSeguro(objRequest);
            return objResponse;
        }

        /// <summary>
        /// The early return builds an oResTipoSeguro, which the declared oResBasico return type
        /// accepts, so callers still read ResponseCode "S01" from it. On the normal path the
        /// session user's IdUsuario is written into iIdUsuario, so the service receives the
        /// logged-in user's id instead of any value the caller supplied.
        /// </summary>
        public oResBasico ActualizaCatalogoTipoSeguro(oReqTipoSeguro objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResTipoSeguro() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // If the session has no "objUsuario" entry, objLogin is null and this line throws
            // NullReferenceException before any remote call.
            objRequest.iIdUsuario = objLogin.IdUsuario;

            oResBasico objResponse = client.ActualizaCatalogoTipoSeguro(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Unlike the update, this delete forwards objRequest without setting iIdUsuario, so the
        /// request carries whatever user id the caller filled in.
        /// </summary>
        public oResBasico EliminaCatalogoTipoSeguro(oReqTipoSeguro objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResTipoSeguro() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            oResBasico objResponse = client.EliminaCatalogoTipoSeguro(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Links an insurer to an insurance type. It has the same shape as the update: session
        /// check, iIdUsuario taken from the session user, forward, return.
        /// </summary>
        public oResBasico AddTSAseguradora(oReqTipoSeguroAseguradora objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResTipoSeguro() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objLogin.IdUsuario;

            var objResponse = client.AddTSAseguradora(objRequest);

            return objResponse;
        }

        /// <summary>
        /// Removal counterpart of AddTSAseguradora. It also overwrites iIdUsuario with the session
        /// user's id before forwarding.
        /// </summary>
        public oResBasico DropTSAseguradora(oReqTipoSeguroAseguradora objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResTipoSeguro() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objLogin.IdUsuario;

            var objResponse = client.DropTSAseguradora(objRequest);

            return objResponse;
        }

        /// <summary>
        /// Takes no request and returns the client's CatalogoTipoSeguroComp listing directly. The
        /// "S01" path returns an empty generic listing with only ResponseCode set.
        /// </summary>
        public oResListadoGenericoOfoResCatalogoTipoSeguroCompyOv15nO6 ObtenerCatalogoComp()
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResCatalogoTipoSeguroCompyOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];

            var objResponse = client.ObtenerCatalogoComp();

            return objResponse;
        }

        #endregion

        #region TIPO FINA
        /// <summary>
        /// Here the session user is read before the client is obtained. The order has no effect on
        /// the result because neither step uses the other. The request property written is
        /// IdUsuario, not iIdUsuario as in the insurance-type requests.
        /// </summary>
        public oResBasico ActualizaTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objLogin.IdUsuario;

            IClienteMantenimiento client = Comunicacion.GetClient();
            oResBasico objResponse = client.ActualizaTipoFinanciamiento(objRequest);

            return objResponse;
        }

        /// <summary>
        /// The delete forwards the request without touching its user id, in contrast to
        /// ActualizaTipoFinanciamiento above.
        /// </summary>
        public oResBasico EliminaTipoFinanciamiento(oReqCatalogoTipoFinanciamiento objRequest)
        {

            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResBasico objResponse = client.EliminaTipoFinanciamiento(objRequest);

            return objResponse;
        }
        #endregion
        #region VEHICULO ESTADO
        /// <summary>
        /// Lists vehicle states using the generic listing request, passed through unchanged.
        /// </summary>
        public oResListadoGenericoOfoResVehiculoEstadoyOv15nO6 ListaVehiculoEstado(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResVehiculoEstadoyOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResListadoGenericoOfoResVehiculoEstadoyOv15nO6 objResponse = client.ListaVehiculoEstado(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Fetches one vehicle-state record. On the "S01" path the caller gets an
        /// oResCatalogoVehiculoEstado with only ResponseCode set.
        /// </summary>
        public oResCatalogoVehiculoEstado ObtieneVehiculoEstado(oReqCatalogoVehiculoEstado objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoVehiculoEstado() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResCatalogoVehiculoEstado objResponse = client.ObtieneVehiculoEstado(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Update for vehicle states. IdUsuario is copied from the session user first, and it
        /// throws before the remote call if the session entry is missing.
        /// </summary>
        public oResBasico ActualizaVehiculoEstado(oReqCatalogoVehiculoEstado objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objLogin.IdUsuario;
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResBasico objResponse = client.ActualizaVehiculoEstado(objRequest);

            return objResponse;
        }

        /// <summary>
        /// Forwards the delete request as received, without filling in a user id.
        /// </summary>
        public oResBasico EliminaVehiculoEstado(oReqCatalogoVehiculoEstado objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResBasico objResponse = client.EliminaVehiculoEstado(objRequest);

            return objResponse;
        }
        #endregion
        #region PROGRAMA ASEGURADORA
        /// <summary>
        /// Adds an insurer-program link, with iIdUsuario overwritten by the session user's id
        /// before the call.
        /// </summary>
        public oResBasico AddPAseguradoraPrograma(oReqCatalogoProgramaAseguradora objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objLogin.IdUsuario;

            var objResponse = client.AddPAseguradoraPrograma(objRequest);

            return objResponse;
        }

        /// <summary>
        /// Removes an insurer-program link, with the same user-id stamping as
        /// AddPAseguradoraPrograma.
        /// </summary>
        public oResBasico DropPAseguradoraPrograma(oReqCatalogoProgramaAseguradora objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objLogin.IdUsuario;
            var objResponse = client.DropPAseguradoraPrograma(objRequest);

            return objResponse;
        }

        #endregion
        #region PLAN PROMOCION
        /// <summary>
        /// Argument-free listing of vehicle plans, returned exactly as the client gives it.
        /// </summary>
        public oResListadoBasico ListarVehiculoPlan()
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResListadoBasico objResponse = client.ListarVehiculoPlan();

            return objResponse;
        }

        /// <summary>
        /// Plan listing filtered by the caller's oReqListarGenerico, forwarded without change.
        /// </summary>
        public oResListadoGenericoOfoResVehiculoPlanyOv15nO6 ListaCatalogoVehiculoPlan(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResVehiculoPlanyOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResListadoGenericoOfoResVehiculoPlanyOv15nO6 objResponse = client.ListaCatalogoVehiculoPlan(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Fetches the plan chosen by objRequest. No user id is attached, because this call only
        /// reads.
        /// </summary>
        public oResVehiculoPlan ObtieneCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResVehiculoPlan() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResVehiculoPlan objResponse = client.ObtieneCatalogoVehiculoPlan(objRequest);
            return objResponse;
        }

        /// <summary>
        /// The early return is an oResVehiculoPlan typed as oResBasico. The user id is set before
        /// the client is obtained, so a missing session entry fails before any client is created.
        /// </summary>
        public oResBasico ActualizaCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResVehiculoPlan() { ResponseCode = "S01" };
            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objLogin.IdUsuario;

            IClienteMantenimiento client = Comunicacion.GetClient();
            oResBasico objResponse = client.ActualizaCatalogoVehiculoPlan(objRequest);

            return objResponse;
        }

        /// <summary>
        /// Deletes a plan, forwarding objRequest as received, without setting iIdUsuario.
        /// </summary>
        public oResBasico EliminaCatalogoVehiculoPlan(oReqCatalogoVehiculoPlan objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResVehiculoPlan() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResBasico objResponse = client.EliminaCatalogoVehiculoPlan(objRequest);

            return objResponse;
        }
        #endregion
        #region VEHICULO PROMOCION
        /// <summary>
        /// Argument-free listing of vehicle promotions.
        /// </summary>
        public oResListadoBasico ListarVehiculoPromocion()
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResListadoBasico objResponse = client.ListarVehiculoPromocion();

            return objResponse;
        }

        /// <summary>
        /// Promotion listing driven by the caller's generic listing request.
        /// </summary>
        public oResListadoGenericoOfoResVehiculoPromocionyOv15nO6 ListaCatalogoVehiculoPromocion(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResVehiculoPromocionyOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResListadoGenericoOfoResVehiculoPromocionyOv15nO6 objResponse = client.ListaCatalogoVehiculoPromocion(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Takes the generic oReqCatalogo rather than a promotion-specific request type, and passes
        /// it straight to the client.
        /// </summary>
        public oResVehiculoPromocion ObtieneCatalogoVehiculoPromocion(oReqCatalogo objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResVehiculoPromocion() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResVehiculoPromocion objResponse = client.ObtieneCatalogoVehiculoPromocion(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Update for promotions. It casts the session user after obtaining the client and writes
        /// its IdUsuario into iIdUsuario before forwarding.
        /// </summary>
        public oResBasico ActualizaCatalogoVehiculoPromocion(oReqCatalogoVehiculoPromocion objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResVehiculoPromocion() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.iIdUsuario = objLogin.IdUsuario;
            oResBasico objResponse = client.ActualizaCatalogoVehiculoPromocion(objRequest);

            return objResponse;
        }

        /// <summary>
        /// The delete takes oReqCatalogoPrograma, a different request type from the update's
        /// oReqCatalogoVehiculoPromocion, and passes it through as received. On the "S01" path it
        /// returns an oResVehiculoPromocion typed as oResBasico.
        /// </summary>
        public oResBasico EliminaCatalogoVehiculoPromocion(oReqCatalogoPrograma objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResVehiculoPromocion() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResBasico objResponse = client.EliminaCatalogoVehiculoPromocion(objRequest);

            return objResponse;
        }
        #endregion
        #region PLANTILLA NOMBRE y ZONA
        /// <summary>
        /// Argument-free listing of name templates.
        /// </summary>
        public oResListadoBasico ListarPlantillaNombre()
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResListadoBasico objResponse = client.ListarPlantillaNombre();

            return objResponse;
        }

        /// <summary>
        /// Name-template listing filtered by the caller's generic listing request.
        /// </summary>
        public oResListadoGenericoOfoResPlantillaNombreyOv15nO6 ListaPlantillaNombre(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResPlantillaNombreyOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResListadoGenericoOfoResPlantillaNombreyOv15nO6 objResponse = client.ListaPlantillaNombre(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Fetches the name template described by objRequest. It returns an
        /// oResCatalogoPlantillaNombre with only ResponseCode set on the "S01" path.
        /// </summary>
        public oResCatalogoPlantillaNombre ObtienePlantillaNombre(oReqCatalogoPlantillaNombre objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoPlantillaNombre() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResCatalogoPlantillaNombre objResponse = client.ObtienePlantillaNombre(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Update for name templates. The request property is IdUsuario, and it is filled from the
        /// session user before the client is obtained.
        /// </summary>
        public oResBasico ActualizaPlantillaNombre(oReqCatalogoPlantillaNombre objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };

            oResLogin objLogin = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objLogin.IdUsuario;
            IClienteMantenimiento client = Comunicacion.GetClient();
            oResBasico objResponse = client.ActualizaPlantillaNombre(objRequest);

            return objResponse;
        }

        /// <summary>
        /// Deletes a name template. The request goes out unchanged, with no user id added.
        /// </summary>
        public oResBasico EliminaPlantillaNombre(oReqCatalogoPlantillaNombre objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResBasico() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResBasico objResponse = client.EliminaPlantillaNombre(objRequest);

            return objResponse;
        }
        #endregion

        #region GENERAL
        /// <summary>
        /// Zone listing using the generic listing request, forwarded unchanged.
        /// </summary>
        public oResListadoGenericoOfoResZonayOv15nO6 ListaZona(oReqListarGenerico objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResZonayOv15nO6() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResListadoGenericoOfoResZonayOv15nO6 objResponse = client.ListaZona(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Fetches one zone. On the "S01" path it returns an oResCatalogoZona whose only
        /// initialized member is ResponseCode.
        /// </summary>
        public oResCatalogoZona ObtieneZona(oReqCatalogoZona objRequest)
        {
            if (General.Usuarios.ValidaSesion()) return new oResCatalogoZona() { ResponseCode = "S01" };
            IClienteMantenimiento client = Comunicacion.GetClient();

            oResCatalogoZona objResponse = client.ObtieneZona(objRequest);
            return objResponse;
        }
        #endregion
    }

}
