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
        /// The session check always runs first. When ValidaSesion returns true, the call stops and
        /// returns a new response with only ResponseCode "S01", and the back-end client is never
        /// created. Every method in this class follows the same pattern, so the "S01" code is the
        /// one result callers must handle for all of them.
        /// </summary>
        public oResBasico ElinimaContribuyente(oReqCatalogoContribuyente objRequest)
        {

            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };

            // A new back-end client is obtained on each call and is not kept in a field, so no
            // connection state is shared between requests.
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.EliminaContribuyente(objRequest);
            return finalizar;
        }
        #region Uso 

        /// <summary>
        /// Returns the back-end response unchanged. The generated generic list type in the
        /// signature must match what the WCF proxy returns.
        /// </summary>
        public oResListadoGenericoOfoResUsoyOv15nO6 ListarUso(oReqListarUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResUsoyOv15nO6 { ResponseCode = "S01" };


            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarUso(objRequest);
            return finalizar;
        }

        public oResCatalogoUso ObtieneUso(oReqCatalogoUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoUso { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtieneUso(objRequest);
            return finalizar;
        }

        /// <summary>
        /// Update calls stamp the logged-in user on the request before forwarding it. This step
        /// must come after the session check, because the check is what decides whether the session
        /// is read at all.
        /// </summary>
        public oResBasico ActualizaUso(oReqCatalogoUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            // The session entry "objUsuario" is cast straight to oResLogin. If the entry is
            // missing, the cast yields null and reading IdUsuario throws a NullReferenceException.
            // If it holds another type, the cast throws InvalidCastException.
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // This overwrites whatever IdUsuario the client sent on the caller's request object,
            // so the back-end always receives the session user's id, not a client-supplied one.
            objRequest.IdUsuario = usuario.IdUsuario;
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ActualizaUso(objRequest);
            return finalizar;
        }

        /// <summary>
        /// Deletions forward the request exactly as received. No user id is stamped here, unlike
        /// the update calls.
        /// </summary>
        public oResBasico EliminaUso(oReqCatalogoUso objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.EliminaUso(objRequest);
            return finalizar;
        }

        #endregion

        #region Aseguramiento

        public oResListadoGenericoOfoResAseguramientoyOv15nO6 ListarAseguramiento(oReqListarAseguramiento objRequest)
        {


            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResAseguramientoyOv15nO6 { ResponseCode = "S01" };


            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarAseguramiento(objRequest);
            return finalizar;
        }

        public oResCatalogoAseguramiento ObtieneAseguramiento(oReqCatalogoAseguramiento objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoAseguramiento { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtieneAseguramiento(objRequest);
            return finalizar;
        }

        /// <summary>
        /// Same stamping rule as ActualizaUso: the session user's IdUsuario replaces any incoming
        /// value before the request is forwarded.
        /// </summary>
        public oResBasico ActualizaAseguramiento(oReqCatalogoAseguramiento objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };

            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = usuario.IdUsuario;
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ActualizaAseguramiento(objRequest);
            return finalizar;
        }

        public oResBasico EliminaAseguramiento(oReqCatalogoAseguramiento objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.EliminaAseguramiento(objRequest);
            return finalizar;
        }

        #endregion

        #region Tipo de Pago Vehiculo

        public oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6 ListarTipoPagoVehiculo(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResTipoPagoVehiculoyOv15nO6 { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarTipoPagoVehiculo(objRequest);
            return finalizar;
        }

        public oResCatalogoTipoPagoVehiculo ObtieneTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoTipoPagoVehiculo { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtieneTipoPagoVehiculo(objRequest);
            return finalizar;
        }

        public oResBasico ActualizaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = usuario.IdUsuario;
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ActualizaTipoPagoVehiculo(objRequest);
            return finalizar;
        }

        public oResBasico EliminaTipoPagoVehiculo(oReqCatalogoTipoPagoVehiculo objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.EliminaTipoPagoVehiculo(objRequest);
            return finalizar;
        }

        #endregion

        #region Mantenimiento Aseguradora Programa

        /// <summary>
        /// Takes no request object, so the back-end decides the whole result set.
        /// </summary>
        public oResListadoBasico ListarEmisorPrograma()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarEmisorPrograma();
            return finalizar;
        }
        /// <summary>
        /// This is distinct from ListarTipoPago further down. They have different request and
        /// response types and call different back-end operations.
        /// </summary>
        public oResListadoGenericoOfoResTipoPagoyOv15nO6 ListaTipoPago(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResTipoPagoyOv15nO6 { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListaTipoPago(objRequest);
            return finalizar;
        }

        public oResCatalogoTipoPago ObtieneTipoPago(oReqCatalogoTipoPago objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoTipoPago { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtieneTipoPago(objRequest);
            return finalizar;
        }

        public oResBasico ActualizaTipoPago(oReqCatalogoTipoPago objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = usuario.IdUsuario;
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ActualizaTipoPago(objRequest);
            return finalizar;
        }

        public oResBasico EliminaTipoPago(oReqCatalogoTipoPago objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.EliminaTipoPago(objRequest);
            return finalizar;
        }
        #endregion

        #region Plantilla Poliza

        public oResListadoGenericoOfoResPlantillaPolizayOv15nO6 ListarPlantillaPoliza(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenericoOfoResPlantillaPolizayOv15nO6 { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarPlantillaPoliza(objRequest);
            return finalizar;
        }

        /// <summary>
        /// Returns only the template name, as a separate response type from ObtienePlantillaPoliza.
        /// </summary>
        public oResNombrePlantillaPoliza ObtieneNombrePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResNombrePlantillaPoliza { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtieneNombrePlantillaPoliza(objRequest);
            return finalizar;
        }

        public oResCatalogoPlantillaPoliza ObtienePlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResCatalogoPlantillaPoliza { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtienePlantillaPoliza(objRequest);
            return finalizar;
        }

        public oResBasico ActualizaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };


            // This is the same session-user stamping as the other updates, written inline. A
            // missing "objUsuario" entry throws here in the same way.
            objRequest.IdUsuario = ((oResLogin)System.Web.HttpContext.Current.Session["objUsuario"]).IdUsuario;
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ActualizaPlantillaPoliza(objRequest);
            return finalizar;
        }

        public oResBasico EliminaPlantillaPoliza(oReqCatalogoPlantillaPoliza objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.EliminaPlantillaPoliza(objRequest);
            return finalizar;
        }
        #endregion

        #region Plantilla Poliza Configuracion

        /// <summary>
        /// Template configuration has no list call in this class, only get, update and delete.
        /// </summary>
        public oResCatalogoPlantillaPolizaConfiguracion ObtienePlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest)
        {

            if (Usuarios.ValidaSesion()) return new oResCatalogoPlantillaPolizaConfiguracion { ResponseCode = "S01" };


            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtienePlantillaPolizaConfiguracion(objRequest);
            return finalizar;
        }

        /// <summary>
        /// Stamps IdUsuario from the session before forwarding, as the other updates do.
        /// </summary>
        public oResBasico ActualizaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };


            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = usuario.IdUsuario;
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ActualizaPlantillaPolizaConfiguracion(objRequest);
            return finalizar;
        }

        public oResBasico EliminaPlantillaPolizaConfiguracion(oReqCatalogoPlantillaPolizaConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
           

            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.EliminaPlantillaPolizaConfiguracion(objRequest);
            return finalizar;
        }
        #endregion

        #region Programa Aseguradora

        /// <summary>
        /// The request carries a program id, and the back-end returns the matching insurers as a
        /// basic list.
        /// </summary>
        public oResListadoBasico ListarProgramaAseguradoras(oReqProgramaId objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
         

            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarProgramaAseguradoras(objRequest);
            return finalizar;
        }

        public oResListadoReferencia ListarProgramaAseguradoraReferencia()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoReferencia { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarProgramaAseguradoraReferencia();
            return finalizar;
        }

        /// <summary>
        /// The local name differs in case from the back-end operation (ListartipoPagos here,
        /// ListarTipoPagos on the client). Renaming either side requires keeping the mapping
        /// between them.
        /// </summary>
        public oResListadoBasico ListartipoPagos()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarTipoPagos();
            return finalizar;
        }
        public oResListadoBasico ListarUsos()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoBasico { ResponseCode = "S01" };
         

            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarUsos();
            return finalizar;

        }
        #endregion

        #region Beneficiario
        /// <summary>
        /// The local method is plural, but it forwards to the back-end ObtieneBeneficiario
        /// operation. The session user is read into a local variable and is not placed on the
        /// request.
        /// </summary>
        public oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiarios(oReqGen objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogoBeneficiarioyOv15nO6 { ResponseCode = "S01" };
            // Reading the session here still requires "objUsuario" to cast to oResLogin, even
            // though the value is not used afterwards.
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtieneBeneficiario(objRequest);
            return finalizar;
        }

        public oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 ObtieneBeneficiariosPorId(oReqGen objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResponseGralOfoResCatalogoBeneficiarioyOv15nO6 { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ObtieneBeneficiariosPorId(objRequest);
            return finalizar;
        }

        /// <summary>
        /// The emisor, program and payment-type lookups below all share the same generated response
        /// type and take no request object.
        /// </summary>
        public oResListadoGenOfoResCatalogo7Q2GfyFs ListarEmisores()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogo7Q2GfyFs { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarEmisores();
            return finalizar;
        }

        public oResListadoGenOfoResCatalogo7Q2GfyFs ListarPrograma()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogo7Q2GfyFs { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarPrograma();
            return finalizar;
        }

        /// <summary>
        /// This calls the back-end ListarTipoPago with no arguments. It is a different operation
        /// from ListaTipoPago, which takes an oReqListarGenerico.
        /// </summary>
        public oResListadoGenOfoResCatalogo7Q2GfyFs ListarTipoPago()
        {
            if (Usuarios.ValidaSesion()) return new oResListadoGenOfoResCatalogo7Q2GfyFs { ResponseCode = "S01" };
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ListarTipoPago();
            return finalizar;
        }

        /// <summary>
        /// The parameter is a response type, oResCatalogoBeneficiario, used here as the request.
        /// Callers send the same shape that ObtieneBeneficiariosPorId returns.
        /// </summary>
        public oResBasico ActualizaBeneficiario(oResCatalogoBeneficiario objRequest)
        {
            if (Usuarios.ValidaSesion()) return new oResBasico { ResponseCode = "S01" };
           
            var usuario = (oResLogin)System.Web.HttpContext.Current.Session["objUsuario"];
            // Beneficiaries record the session user in IdUsuarioCreacion rather than IdUsuario.
            // The field name must match what the back-end reads for this entity.
            objRequest.IdUsuarioCreacion = usuario.IdUsuario;
            var procesar = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            var finalizar = procesar.ActualizaBeneficiario(objRequest);
            return finalizar;
        }
        #endregion

    }
   

}
