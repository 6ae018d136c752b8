/*
 * Exposes a web-facing client service that checks the session, fills requests with values from the
 * ASP.NET session and forwards them to the back-end client service. Each method follows the same
 * pattern: when Usuarios.ValidaSesion() is true it answers "S01" without calling the back end;
 * otherwise it completes the request and returns the back end's response. Any exception is logged
 * and turns the response code into "01". The session keys "objUsuario" and "objCotizacion" are
 * shared state: InsertaOActualiza rewrites "objCotizacion", and CargaPantalla and later
 * InsertaOActualiza calls read its first entry.
 */
using JALBETIA.Comun;
using JALBETIA.Comunicacion.Cotizacion;
using JALBETIA.Comunicacion.WCF_Cliente;
using JALBETIA.Comunicacion.WCF_Login;
using JALBETIA.Web.Servicios.General;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Activation;
using System.Web;

namespace JALBETIA.Web.Servicios.Cotizacion
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    /// <summary>
    /// The methods read HttpContext.Current.Session, which holds data only when the host runs the
    /// service in ASP.NET compatibility mode; this attribute permits that mode.
    /// </summary>
    [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
    public class Cliente : ICliente
    {
        static readonly ILog _log = LogManager.GetLogger(typeof(Cliente));

        /// <summary>
        /// Fills the request with the quote id from the first session quote entry and returns the
        /// back end's page data for it.
        /// </summary>
        public oResPaginaCliente CargaPantalla(oReqCotizacion objRequest)
        {
            // The response is created before the try block so the catch block always has an object
            // on which to set "01".
            oResPaginaCliente response = new oResPaginaCliente();
            try
            {
                if (Usuarios.ValidaSesion())
                    response = new oResPaginaCliente()
                    {
                        ResponseCode = "S01",
                    };
                else
                {
                    List<ModeloWeb.Sesion.oSesionCotizacion> objCotizacion = (List<ModeloWeb.Sesion.oSesionCotizacion>)HttpContext.Current.Session["objCotizacion"];
                    // If "objCotizacion" is missing or empty, FirstOrDefault yields null and the
                    // dereference throws, which the catch turns into "01".
                    objRequest.IdCotizacion = (int)objCotizacion.FirstOrDefault().IdCotizacion;
                    var client = JALBETIA.Comunicacion.Cotizacion.Cliente.GetClient();
                    response = client.ObtenerDatosPaginaCliente(objRequest);
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                // If the back-end call had already returned, this overwrites the code on its
                // response while keeping its other data; otherwise the empty initial object is
                // returned with "01".
                response.ResponseCode = "01";
            }
            return response;
        }
        /// <summary>
        /// Copies the user id and the selected company, issuer and program ids from the session
        /// into the request before querying a client.
        /// </summary>
        public oResCliente Obtener(oReqCliente objRequest)
        {
            oResCliente response = new oResCliente();
            try
            {
                if (Usuarios.ValidaSesion())
                    response = new oResCliente()
                    {
                        ResponseCode = "S01",
                    };
                else
                {
                    // The user id and the selected company, issuer and program all come from one
                    // login object.
                    oResLogin usuario = (oResLogin)HttpContext.Current.Session["objUsuario"];

                    objRequest.IdUsuario = usuario.IdUsuario;
                    objRequest.iIdEmpresa = usuario.EmpresaSeleccionada.Id;
                    objRequest.iIdEmisor = usuario.EmisorSeleccionado.Id;
                    objRequest.iIdPrograma = usuario.ProgramaSeleccionado.Id;

                    var client = JALBETIA.Comunicacion.Cotizacion.Cliente.GetClient();
                    response = client.Obtener(objRequest);
                }


            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                response.ResponseCode = "01";
            }
            return response;
        }
        public oResListadoGenericoOfoResClienteRMuQBhwg InsertaOActualiza(oReqCliente objRequest)
        {
            oResListadoGenericoOfoResClienteRMuQBhwg response = new oResListadoGenericoOfoResClienteRMuQBhwg();
            try
            {
                if (Usuarios.ValidaSesion())
                    response = new oResListadoGenericoOfoResClienteRMuQBhwg()
                    {
                        ResponseCode = "S01",
                    };
                else
                {
                    oResLogin sesion = (oResLogin)HttpContext.Current.Session["objUsuario"];
                    objRequest.IdUsuario = sesion.IdUsuario;

                    List<ModeloWeb.Sesion.oSesionCotizacion> objCotizacion = (List<ModeloWeb.Sesion.oSesionCotizacion>)HttpContext.Current.Session["objCotizacion"];
                    // The quote id is taken from the first session entry; all entries written
                    // below carry the same id.
                    objRequest.IdCotizacion = (int)objCotizacion.FirstOrDefault().IdCotizacion;

                    var client = JALBETIA.Comunicacion.Cotizacion.Cliente.GetClient();
                    response = client.InsertaOActualiza(objRequest);

                    // Only a "00" answer refreshes the session, so a failed save leaves the
                    // previous quote entries in place.
                    if (response.ResponseCode == "00")
                    {
                        // Builds one session entry per returned element, e.g. two policies
                        // returned give two entries, both with the request's quote id and each
                        // with its own policy id, number and EsDanios flag.
                        List<ModeloWeb.Sesion.oSesionCotizacion> cotizaciones = response.Elementos.Select(x => new ModeloWeb.Sesion.oSesionCotizacion()
                        {
                            IdCotizacion = objRequest.IdCotizacion,
                            IdPoliza = x.IdPoliza,
                            NumeroPoliza = x.NumeroPoliza,
                            EsDanios = x.EsDanios,
                        }).ToList();
                        // Replaces the whole list; if Elementos is empty the list becomes empty,
                        // and the next CargaPantalla or InsertaOActualiza call will fail with "01"
                        // when reading its first entry.
                        HttpContext.Current.Session["objCotizacion"] = cotizaciones;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                response.ResponseCode = "01";
            }
            return response;
        }
        public oResListadoGenericoOfoResClienteRMuQBhwg Listar(oReqCliente objRequest)
        {
            oResListadoGenericoOfoResClienteRMuQBhwg response = new oResListadoGenericoOfoResClienteRMuQBhwg();
            try
            {
                if (Usuarios.ValidaSesion())
                    response = new oResListadoGenericoOfoResClienteRMuQBhwg()
                    {
                        ResponseCode = "S01",
                    };
                else
                {
                    oResLogin usuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
                    // Unlike Obtener, only the user id is taken from the session; company, issuer
                    // and program ids are sent as the caller gave them.
                    objRequest.IdUsuario = usuario.IdUsuario;
                    var client = JALBETIA.Comunicacion.Cotizacion.Cliente.GetClient();
                    response = client.Listar(objRequest);
                }


            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                response.ResponseCode = "01";
            }
            return response;
        }
    }
}
