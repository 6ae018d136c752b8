/*
 * Exposes policy queries and operations (issued policies, cancellable policies, policy
 * deactivation and reactivation, policy detail, and catalog lists) by forwarding each call to the
 * remote WCF_Consultas client. Every method first calls Usuarios.ValidaSesion. When that returns
 * true, the method answers with a new response whose ResponseCode is "S01" and makes no remote
 * call. Otherwise, for requests that carry them, it overwrites user and scope ids with values from
 * the oResLogin stored in the HTTP session under "objUsuario". It then gets a client from
 * GetClient and returns the remote response unchanged. No exception is caught in this class, so
 * session or remote failures reach the caller.
 */
using JALBETIA.Diccionario;
using System.Net.Sockets;

using System.ServiceModel;
using JALBETIA.Comunicacion.WCF_Consultas;

using System.Web.Script.Serialization;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using JALBETIA.Web.Servicios.General;
using JALBETIA.Comun;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;
using Newtonsoft.Json;

namespace JALBETIA.Web.Servicios.Consultas
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    /// <summary>
    /// Holds no fields, so each call depends only on the request, the current HttpContext session
    /// and the remote service.
    /// </summary>
    public class Consultas: IConsultas
    {

        /// <summary>
        /// Returns issued policies for the session user's current selection. Any values the caller
        /// sent for company, emitter, program, brand, distributor and user id are discarded and
        /// replaced before the call.
        /// </summary>
        public oResListadoGenericoOfoResPolizasEmitidaslyaiProE ObtienePolizasEmitidas(oReqListarPolizasEmitidas objRequest)
        {
            // A true result short-circuits. The caller gets an otherwise empty response with
            // ResponseCode "S01", and objRequest is not touched.
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResPolizasEmitidaslyaiProE { ResponseCode = "S01" };
            else
            {
                // The as-cast yields null when the session entry is missing or holds another type.
                // The next line then throws NullReferenceException, and nothing in this class
                // catches it.
                oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                // Each selected object must be non-null, because its Id is read directly. For
                // example, a user with no distributor selected fails at the
                // DistribuidorSeleccionado line after the first four ids have already been written
                // into objRequest.
                objRequest.MnIdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.MnIdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.MnIdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.MnIdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.MnIdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;

                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                // The response passes back as is, with its own ResponseCode. Nothing here inspects
                // or maps it.
                oResListadoGenericoOfoResPolizasEmitidaslyaiProE response = client.ObtienePolizasEmitidas(objRequest);

                return response;
            }
        }

        /// <summary>
        /// Catalog lookup: it takes no request and reads nothing from the session, so the session
        /// check is the only gate.
        /// </summary>
        public oResListadoBasico ListarEmisores()
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResListadoBasico response = client.ListarEmisores();
                return response;
            }
        }

        /// <summary>
        /// Same pattern as ListarEmisores: no request data and no session fields, just the gate and
        /// the remote call.
        /// </summary>
        public oResListadoBasico ListarPolizaEstatus()
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResListadoBasico response = client.ListarPolizaEstatus();
                return response;
            }
        }
        
        /// <summary>
        /// Fills the cancellation-list request with the same six session values as
        /// ObtienePolizasEmitidas. Here the properties are named with an Id prefix instead of MnId.
        /// </summary>
        public oResListadoGenericoOfoResPolizasCancelarlyaiProE ObtienePolizaCancelar(oReqListarPolizasCancelar objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResPolizasCancelarlyaiProE { ResponseCode = "S01" };
            else
            {
                oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;

                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResListadoGenericoOfoResPolizasCancelarlyaiProE response = client.ObtienePolizaCancelar(objRequest);

                return response;
            }
        }

        /// <summary>
        /// Only IdUsuarioBaja comes from the session. Which policies are deactivated is decided
        /// entirely by the caller's request.
        /// </summary>
        public oResBasico BajaPolizas(oReqListadoBajaPolizas objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                objRequest.IdUsuarioBaja = objUsuario.IdUsuario;

                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResBasico response = client.BajaPolizas(objRequest);

                return response;
            }
        }

        /// <summary>
        /// Catalog lookup with no session-derived input, gated only by the session check.
        /// </summary>
        public oResListadoBasico ListarMotivosCancelacion()
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResListadoBasico response = client.ListarMotivosCancelacion();
                return response;
            }
        }

        /// <summary>
        /// Filters the general policy query by the session user's selection, overwriting the same
        /// six ids as the other list queries.
        /// </summary>
        public oResListadoConsultaPolizas ObtienePolizas(oReqConsultaPolizas objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoConsultaPolizas { ResponseCode = "S01" };
            else
            {
                oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                objRequest.IdEmpresa = objUsuario.EmpresaSeleccionada.Id;
                objRequest.IdEmisor = objUsuario.EmisorSeleccionado.Id;
                objRequest.IdPrograma = objUsuario.ProgramaSeleccionado.Id;
                objRequest.IdMarca = objUsuario.MarcaSeleccionada.Id;
                objRequest.IdDistribuidor = objUsuario.DistribuidorSeleccionado.Id;
                objRequest.IdUsuario = objUsuario.IdUsuario;


                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResListadoConsultaPolizas response = client.ObtienePolizas(objRequest);

                return response;
            }
        }

        /// <summary>
        /// Looks up one policy's detail. Only IdUsuario is stamped from the session, so no company
        /// or distributor scope is added here.
        /// </summary>
        public oResListadoGenericoOfoResDetalleConsultaPolizaslyaiProE ObtieneDetallePorPoliza(oReqConsultaPolizaNum objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResDetalleConsultaPolizaslyaiProE { ResponseCode = "S01" };
            else
            {
                oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                objRequest.IdUsuario = objUsuario.IdUsuario;

                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResListadoGenericoOfoResDetalleConsultaPolizaslyaiProE response = client.ObtieneDetallePorPoliza(objRequest);

                return response;
            }
        }

        /// <summary>
        /// Reactivation reuses the detail request type. As in ObtieneDetallePorPoliza, only the
        /// user id is overwritten before forwarding.
        /// </summary>
        public oResBasico ReactivarPoliza(oReqConsultaPolizaNum objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                oResLogin objUsuario = HttpContext.Current.Session["objUsuario"] as oResLogin;
                objRequest.IdUsuario = objUsuario.IdUsuario;

                JALBETIA.Comunicacion.WCF_Consultas.IConsultas client = JALBETIA.Comunicacion.Consultas.Consultas.GetClient();
                oResBasico response = client.ReactivarPoliza(objRequest);

                return response;
            }
        }
    }
}
