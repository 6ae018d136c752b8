/*
 * Exposes the maintenance catalogue operations (Uso, Aseguramiento, tipo de pago de vehículo, tipo
 * de pago, plantilla de póliza and its configuration, programa-aseguradora and beneficiario) as
 * thin pass-throughs to the JALBETIA.Comunicacion.Mantenimiento service client. Every method first
 * calls Usuarios.ValidaSesion(). When that returns true, the method builds a new response of its
 * own return type holding only ResponseCode "S01" and stops without contacting the service.
 * Otherwise it asks GetClient() for a client, forwards the request object and returns whatever the
 * service answers. The Actualiza methods also stamp the request with the id of the oResLogin
 * stored in the ASP.NET session under "objUsuario", so the user id sent to the service comes from
 * the server session rather than from the caller's payload.
 */
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using JALBETIA.Web.Servicios.General;
using Newtonsoft.Json.Linq;
using System.Web;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// Forwards the request to the service operation named EliminaContribuyente. The request
        /// passes through as received: unlike the Actualiza methods below, no user id is added.
        /// </summary>
        public oResBasico ElinimaContribuyente(oReqCatalogoContribuyente objRequest)
        {

            // Returning here means a caller who sees ResponseCode "S01" can tell the service was
            // not reached. Every other field of that response keeps its default value.
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };

            // GetClient() is called afresh on every invocation, and this method keeps no client
            // between calls.
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // There is no try/catch around the call, so an exception thrown by the client while
            // calling the service propagates straight to the caller. Errors the service reports in
            // its response come back inside objResponse untouched.
            var objResponse = client.EliminaContribuyente(objRequest);
            return objResponse;
        }
        #region Uso 

        /// <summary>
        /// Returns the back-end response unchanged.
        /// </summary>
        public oResListadoGenericoOfoResUsoyOv15nO6 ListarUso(oReqListarUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResUsoyOv15nO6 { ResponseCode = "S01" };


            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // The filter in oReqListarUso is not checked or altered here, so paging or search
            // values reach the service exactly as the caller sent them.
            var objResponse = client.ListarUso(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Fetches one Uso catalogue entry. The request is not modified, so what the caller put in
        /// oReqCatalogoUso is exactly what the service receives.
        /// </summary>
        public oResCatalogoUso ObtieneUso(oReqCatalogoUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoUso { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneUso(objRequest);
            return objResponse;
        }

        public oResBasico ActualizaUso(oReqCatalogoUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            // This session read runs only after the guard above has let the call through. The
            // "objUsuario" entry must hold an oResLogin: another type makes the cast throw
            // InvalidCastException, and a missing entry yields null, so reading IdUsuario throws
            // NullReferenceException.
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // The request is mutated in place, so any IdUsuario the caller sent is overwritten,
            // and the caller's object still carries the new value after the call. For example, a
            // payload with IdUsuario 7, sent from a session whose user has IdUsuario 12, reaches
            // the service with 12.
            objRequest.IdUsuario = usuario.IdUsuario;
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaUso(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Deletion forwards the request without setting IdUsuario, so only the caller's own values
        /// reach the service.
        /// </summary>
        public oResBasico EliminaUso(oReqCatalogoUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaUso(objRequest);
            return objResponse;
        }

        #endregion

        #region Aseguramiento

        /// <summary>
        /// Lists Aseguramiento entries. It follows the same guard-then-forward pattern as
        /// ListarUso, with its own request and list response types.
        /// </summary>
        public oResListadoGenericoOfoResAseguramientoyOv15nO6 ListarAseguramiento(oReqListarAseguramiento objRequest)
        {


            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResAseguramientoyOv15nO6 { ResponseCode = "S01" };


            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarAseguramiento(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Returns a single Aseguramiento entry. The request is passed through unchanged.
        /// </summary>
        public oResCatalogoAseguramiento ObtieneAseguramiento(oReqCatalogoAseguramiento objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoAseguramiento { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneAseguramiento(objRequest);
            return objResponse;
        }

        public oResBasico ActualizaAseguramiento(oReqCatalogoAseguramiento objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };

            // Same precondition as in ActualizaUso: "objUsuario" must hold an oResLogin by the
            // time the guard has passed.
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // The session user's id replaces whatever IdUsuario the request held before it is
            // sent.
            objRequest.IdUsuario = usuario.IdUsuario;
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaAseguramiento(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Like EliminaUso, this call adds no user id to the request.
        /// </summary>
        public oResBasico EliminaAseguramiento(oReqCatalogoAseguramiento objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaAseguramiento(objRequest);
            return objResponse;
        }

        #endregion

        #region Tipo de Pago Vehiculo

        /// <summary>
        /// Uses the shared oReqListarGenerico filter type rather than a dedicated one, as do
        /// ListaTipoPago and ListarPlantillaPoliza.
        /// </summary>
        public oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6 ListarTipoPagoVehiculo(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6 { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarTipoPagoVehiculo(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Fetches one vehicle payment type. The request goes through unmodified.
        /// </summary>
        public oResCatalogoTipoPagoVehiculo ObtieneTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoTipoPagoVehiculo { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneTipoPagoVehiculo(objRequest);
            return objResponse;
        }

        public oResBasico ActualizaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // The id from the session overwrites the request's IdUsuario, the same rule every
            // Actualiza method here applies.
            objRequest.IdUsuario = usuario.IdUsuario;
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaTipoPagoVehiculo(objRequest);
            return objResponse;
        }

        /// <summary>
        /// No user id is stamped on deletions.
        /// </summary>
        public oResBasico EliminaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaTipoPagoVehiculo(objRequest);
            return objResponse;
        }

        #endregion

        #region Mantenimiento Aseguradora Programa

        /// <summary>
        /// Takes no request, so the guard is the only logic here and the service alone decides the
        /// content of the list.
        /// </summary>
        public oResListadoBasico ListarEmisorPrograma()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarEmisorPrograma();
            return objResponse;
        }
        /// <summary>
        /// ListaTipoPago takes a generic filter and returns a typed list. ListarTipoPago, further
        /// down, takes no arguments and returns oResListadoGenOfoResCatalogo7Q2GfyFs. They call
        /// different service operations, so renaming either must keep them apart.
        /// </summary>
        public oResListadoGenericoOfoResTipoPagoyOv15nO6 ListaTipoPago(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResTipoPagoyOv15nO6 { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListaTipoPago(objRequest);
            return objResponse;
        }

        public oResCatalogoTipoPago ObtieneTipoPago(oReqCatalogoTipoPago objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoTipoPago { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneTipoPago(objRequest);
            return objResponse;
        }

        public oResBasico ActualizaTipoPago(oReqCatalogoTipoPago objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // The session user's id is copied into the request, overwriting any value supplied by
            // the caller.
            objRequest.IdUsuario = usuario.IdUsuario;
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaTipoPago(objRequest);
            return objResponse;
        }

        public oResBasico EliminaTipoPago(oReqCatalogoTipoPago objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaTipoPago(objRequest);
            return objResponse;
        }
        #endregion

        #region Plantilla Poliza

        /// <summary>
        /// The generic filter is forwarded unchanged to the template listing operation.
        /// </summary>
        public oResListadoGenericoOfoResPlantillaPolizayOv15nO6 ListarPlantillaPoliza(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResPlantillaPolizayOv15nO6 { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarPlantillaPoliza(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Returns oResNombrePlantillaPoliza, while ObtienePlantillaPoliza below takes the same
        /// request type and returns oResCatalogoPlantillaPoliza. Both send the request through
        /// unchanged.
        /// </summary>
        public oResNombrePlantillaPoliza ObtieneNombrePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResNombrePlantillaPoliza { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneNombrePlantillaPoliza(objRequest);
            return objResponse;
        }

        public oResCatalogoPlantillaPoliza ObtienePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoPlantillaPoliza { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtienePlantillaPoliza(objRequest);
            return objResponse;
        }

        public oResBasico ActualizaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };


            // Does the same as the two-step form in the other Actualiza methods, written as one
            // expression. The cast and the IdUsuario read both happen here, with the same
            // requirement that "objUsuario" hold an oResLogin.
            objRequest.IdUsuario = ((oResLogin)System.Web.HttpContext.Current.Session["objUsuario"]).IdUsuario;
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaPlantillaPoliza(objRequest);
            return objResponse;
        }

        public oResBasico EliminaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaPlantillaPoliza(objRequest);
            return objResponse;
        }
        #endregion

        #region Plantilla Poliza Configuracion

        /// <summary>
        /// Reads a template's configuration. The request is forwarded without changes.
        /// </summary>
        public oResCatalogoPlantillaPolizaConfiguracion ObtienePlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest)
        {

            if (Usuarios.ValidaSesion()) return new oResCatalogoPlantillaPolizaConfiguracion { ResponseCode = "S01" };


            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtienePlantillaPolizaConfiguracion(objRequest);
            return objResponse;
        }

        public oResBasico ActualizaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };


            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // The configuration update carries the session user's id, replacing any IdUsuario
            // already in the request.
            objRequest.IdUsuario = usuario.IdUsuario;
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaPlantillaPolizaConfiguracion(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Deleting a configuration sends the caller's request as is, with no user id added.
        /// </summary>
        public oResBasico EliminaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
           

            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.EliminaPlantillaPolizaConfiguracion(objRequest);
            return objResponse;
        }
        #endregion

        #region Programa Aseguradora

        /// <summary>
        /// The oReqProgramaId is forwarded as is. The response reuses the basic list type that
        /// ListarEmisorPrograma also returns.
        /// </summary>
        public oResListadoBasico ListarProgramaAseguradoras(oReqProgramaId objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
         

            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarProgramaAseguradoras(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Takes no arguments. Its result type, oResListadoReferencia, differs from the basic lists
        /// around it.
        /// </summary>
        public oResListadoReferencia ListarProgramaAseguradoraReferencia()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoReferencia { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarProgramaAseguradoraReferencia();
            return objResponse;
        }

        /// <summary>
        /// The local name ListartipoPagos differs in case from the service operation
        /// ListarTipoPagos. Callers bind to the local spelling, so the two names cannot be unified
        /// without changing this contract.
        /// </summary>
        public oResListadoBasico ListartipoPagos()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarTipoPagos();
            return objResponse;
        }
        /// <summary>
        /// Takes no request and returns the basic list shape used by the other parameterless
        /// listings in this region.
        /// </summary>
        public oResListadoBasico ListarUsos()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
         

            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarUsos();
            return objResponse;

        }
        #endregion

        #region Beneficiario
        /// <summary>
        /// Calls the service operation ObtieneBeneficiario (singular), although this method's name
        /// is plural. The oReqGen request is passed through unchanged.
        /// </summary>
        public oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiarios(oReqGen objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6 { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneBeneficiario(objRequest);
            return objResponse;
        }

        /// <summary>
        /// Uses the same oReqGen request type as ObtieneBeneficiarios, but returns a single-record
        /// response (oResponseGralOfoResCatalogoBeneficiarioyOv15nO6) instead of a list.
        /// </summary>
        public oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiariosPorId(oReqGen objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ObtieneBeneficiariosPorId(objRequest);
            return objResponse;
        }

        /// <summary>
        /// ListarEmisores, ListarPrograma and ListarTipoPago share the return type
        /// oResListadoGenOfoResCatalogo7Q2GfyFs. Each takes no arguments and returns the service
        /// result directly.
        /// </summary>
        public oResListadoGenOfoResCatalogo7Q2GfyFs ListarEmisores()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogo7Q2GfyFs { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarEmisores();
            return objResponse;
        }

        public oResListadoGenOfoResCatalogo7Q2GfyFs ListarPrograma()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogo7Q2GfyFs { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarPrograma();
            return objResponse;
        }

        /// <summary>
        /// This is the parameterless ListarTipoPago, which is separate from ListaTipoPago in the
        /// Tipo de Pago region.
        /// </summary>
        public oResListadoGenOfoResCatalogo7Q2GfyFs ListarTipoPago()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogo7Q2GfyFs { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ListarTipoPago();
            return objResponse;
        }

        /// <summary>
        /// The request parameter is the catalogue response type oResCatalogoBeneficiario, so the
        /// same shape travels in both directions.
        /// </summary>
        public oResBasico ActualizaBeneficiario(oResCatalogoBeneficiario objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
           
            // As in the other Actualiza methods, this session read depends on the guard having
            // passed and on "objUsuario" holding an oResLogin.
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // Unlike the other Actualiza methods, the session user's id goes into
            // IdUsuarioCreacion. Any IdUsuario field on the object is left as the caller sent it.
            objRequest.IdUsuarioCreacion = usuario.IdUsuario;
            var client = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var objResponse = client.ActualizaBeneficiario(objRequest);
            return objResponse;
        }
        #endregion

    }
   

}
