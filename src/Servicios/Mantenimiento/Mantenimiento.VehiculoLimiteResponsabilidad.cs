/*
 * These methods expose catalog maintenance operations as a thin pass-through over a remote
 * maintenance service client. Each method follows the same path. It calls ValidaSesion first. When
 * that returns true, it returns a newly built response carrying only ResponseCode "S01" and never
 * contacts the remote service. Otherwise it gets a client from GetClient, forwards the caller's
 * request and returns the remote response as received. Many of the update, add and drop methods
 * first copy the user id from the oResLogin held in the ASP.NET session under "objUsuario" into
 * the request, so they depend on HttpContext.Current and that session entry.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// Forwards a configuration-based listing request and returns the service's
        /// oResListadoBasico. No user id is added here, so Request reaches the service exactly as
        /// the caller built it.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarPorConf(Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoConfiguracion Request)
        {
            // The guard runs before any remote work. A true result ends the method at once, so
            // nothing in the else branch, including GetClient, runs for that request.
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // Only ResponseCode is set on this early response and every other member keeps its
                // default value. Callers must check ResponseCode before reading any listing data
                // from it.
                return new Comunicacion.WCF_Mantenimiento.oResListadoBasico() { ResponseCode = "S01" };
            }
            else
            {
                // A client is obtained on every call, and this method neither caches nor closes it
                // after use.
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                // The remote result is returned without inspection, so whatever the service sends
                // back, including an error code or null, reaches the caller unchanged.
                Comunicacion.WCF_Mantenimiento.oResListadoBasico lstVeh = oWS.ListarPorConf(Request);

                return lstVeh;
            }
        }

        /// <summary>
        /// Same guard-then-forward shape as ListarPorConf, but it takes an oReqVehiculo and calls
        /// the service's ListarVehiculoVZ.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResListadoBasico ListarVehiculoVZ(Comunicacion.WCF_Mantenimiento.oReqVehiculo Request)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response is the same listing type the remote call would return, so
                // callers handle both outcomes through one type.
                return new Comunicacion.WCF_Mantenimiento.oResListadoBasico() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResListadoBasico lstVeh = oWS.ListarVehiculoVZ(Request);

                return lstVeh;
            }
        }

        /// <summary>
        /// This is a generic vehicle listing.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResVehiculoyOv15nO6 ListaVehiculo(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            // The guard result decides the outcome before objRequest is touched; on a true result
            // the request object is not read or changed.
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The generic listing response is created empty except for ResponseCode, so its
                // collection members keep their default values.
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResVehiculoyOv15nO6() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                // objRequest is passed through without adding a user id, unlike
                // ListaCatalogoVehiculoZona, which stamps one before listing.
                Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResVehiculoyOv15nO6 oRes = oWS.ListaVehiculo(objRequest);
                return oRes;
            };
        }

        /// <summary>
        /// Fetches a single vehicle record by forwarding an oReqCatalogoVehiculo unchanged. The
        /// same request type is also used by ActualizaVehiculo and EliminaVehiculo.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResCatalogoVehiculo ObtieneVehiculo(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculo objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early result is an empty oResCatalogoVehiculo with only ResponseCode set.
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoVehiculo() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResCatalogoVehiculo oRes = oWS.ObtieneVehiculo(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Sends a vehicle update to the service after tagging the request with the id of the user
        /// held in the session.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico ActualizaVehiculo(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculo objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // On the early path the session is never read, so the user lookup below happens
                // only when the guard returns false.
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                // Reads the logged-in user from the ASP.NET session key "objUsuario". If that
                // entry is missing, the cast yields null and the next line throws
                // NullReferenceException. If the entry holds another type, the cast throws
                // InvalidCastException.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites any IdUsuario the caller supplied, so the update is attributed to the
                // session user. The caller's request object stays modified after the method
                // returns.
                objRequest.IdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                // The user id must be set before this call, because the request is sent as it
                // stands at this moment.
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.ActualizaVehiculo(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Deletes a vehicle by forwarding the request as-is. Unlike ActualizaVehiculo, no session
        /// user id is written into it.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico EliminaVehiculo(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculo objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response for deletes is a plain oResBasico carrying only ResponseCode
                // "S01".
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.EliminaVehiculo(objRequest);
                return oRes;
            }
        }
        /// <summary>
        /// Adds a vehicle configuration entry, stamping the session user first. This request type
        /// names the user field iIdUsuario rather than IdUsuario.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico AddVehiculoConfiguracion(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoConfiguracion objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {

                // Uses the same "objUsuario" session lookup as ActualizaVehiculo, with the same
                // failure on a missing or mistyped entry.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // The user id is written before GetClient is called, so the request is complete
                // when it is forwarded.
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.AddVehiculoConfiguracion(objRequest);
                return oRes;
            }
        }
        /// <summary>
        /// Removes a vehicle configuration entry. Unlike AddVehiculoConfiguracion, it forwards the
        /// request without writing a session user id.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico DropVehiculoConfiguracion(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoConfiguracion objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                // The request type here is the same oReqCatalogoVehiculoConfiguracion that
                // ListarPorConf sends, though the two methods call different remote operations.
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.DropVehiculoConfiguracion(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Lists policy surcharges by forwarding the generic listing request unchanged.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResRecargoPolizayOv15nO6 ListaRecargoPoliza(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response is the surcharge listing type with only ResponseCode set.
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResRecargoPolizayOv15nO6() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResRecargoPolizayOv15nO6 oRes = oWS.ListaRecargoPoliza(objRequest);
                return oRes;
            };
        }

        /// <summary>
        /// Fetches one policy surcharge record and reads nothing from the session.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResCatalogoRecargoPoliza ObtieneRecargoPoliza(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoRecargoPoliza objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoRecargoPoliza() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResCatalogoRecargoPoliza oRes = oWS.ObtieneRecargoPoliza(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Updates a policy surcharge, first writing the session user's id into IdUsuario.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico ActualizaRecargoPoliza(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoRecargoPoliza objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                // Same session lookup and failure behaviour as the other update methods.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Replaces any caller-provided IdUsuario before the request is forwarded.
                objRequest.IdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.ActualizaRecargoPoliza(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Deletes a policy surcharge by forwarding the request with no user id added.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico EliminaRecargoPoliza(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoRecargoPoliza objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.EliminaRecargoPoliza(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Lists vehicle-zone entries. It is one of the listing methods here that stamps the
        /// session user's id before calling the service.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResTablaVehiculoZonayOv15nO6 ListaCatalogoVehiculoZona(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response is the vehicle-zone listing type with only ResponseCode set,
                // and the session is not read on this path.
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResTablaVehiculoZonayOv15nO6() { ResponseCode = "S01" };
            }
            else
            {
                // After the user is read, IdUsuario is assigned through an explicit cast of
                // objRequest to oFiltros, because that property is reached as a member of
                // oFiltros. If the session entry is absent, reading IdUsuario throws
                // NullReferenceException.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                ((JALBETIA.Comunicacion.WCF_Mantenimiento.oFiltros)objRequest).IdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                // The same objRequest instance, now carrying the user id, is what the service
                // receives.
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResTablaVehiculoZonayOv15nO6 oRes = oWS.ListaCatalogoVehiculoZona(objRequest);
                return oRes;
            };
        }

        /// <summary>
        /// Fetches one vehicle-zone record and forwards the request unchanged.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResCatalogoVehiculoZona ObtieneCatalogoVehiculoZona(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoZona objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoVehiculoZona() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResCatalogoVehiculoZona oRes = oWS.ObtieneCatalogoVehiculoZona(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Updates a vehicle-zone record after setting iIdUsuario from the session user.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico ActualizaCatalogoVehiculoZona(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoZona objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                // Throws before any remote call if the "objUsuario" entry is missing or of another
                // type.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // This request type uses iIdUsuario, so the field name differs from the IdUsuario
                // used in ActualizaVehiculo.
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.ActualizaCatalogoVehiculoZona(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Deletes a vehicle-zone record with no session user id written into the request.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico EliminaCatalogoVehiculoZona(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqCatalogoVehiculoZona objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                JALBETIA.Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.EliminaCatalogoVehiculoZona(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Takes no arguments and returns the service's liability-limit catalog listing as
        /// received.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResCatalogo7Q2GfyFs ListarLimiteResponsabilidad()
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // Even with no request to validate, the guard still decides whether the service is
                // called at all.
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResCatalogo7Q2GfyFs() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                // The parameterless remote overload is called, so there is no filter for a caller
                // to pass.
                Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResCatalogo7Q2GfyFs oRes = oWS.ListarLimiteResponsabilidad();
                return oRes;
            };
        }
        /// <summary>
        /// Lists the liability-limit catalog using the caller's generic listing request, which is
        /// forwarded unchanged.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResLimiteResponsabilidadyOv15nO6 ListaCatalogoLimiteResponsabilidad(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response is the listing type with only ResponseCode set.
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResLimiteResponsabilidadyOv15nO6() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResLimiteResponsabilidadyOv15nO6 oRes = oWS.ListaCatalogoLimiteResponsabilidad(objRequest);
                return oRes;
            };
        }

        /// <summary>
        /// Fetches one liability-limit record and returns the service's oResLimiteResponsabilidad
        /// directly.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResLimiteResponsabilidad ObtieneCatalogoLimiteResponsabilidad(Comunicacion.WCF_Mantenimiento.oReqCatalogoLimiteResponsabilidad objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResLimiteResponsabilidad() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResLimiteResponsabilidad oRes = oWS.ObtieneCatalogoLimiteResponsabilidad(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Updates a liability-limit record after stamping the session user into iIdUsuario.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaCatalogoLimiteResponsabilidad(Comunicacion.WCF_Mantenimiento.oReqCatalogoLimiteResponsabilidad objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response is built as oResLimiteResponsabilidad although the method
                // returns oResBasico. Callers therefore see an oResBasico whose runtime type is
                // oResLimiteResponsabilidad, while the remote path returns a plain oResBasico.
                return new Comunicacion.WCF_Mantenimiento.oResLimiteResponsabilidad() { ResponseCode = "S01" };
            }
            else
            {
                // The session user is needed before the call, and a missing entry makes the next
                // line throw NullReferenceException.
                Comunicacion.WCF_Login.oResLogin objUsuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites iIdUsuario on the caller's request object.
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.ActualizaCatalogoLimiteResponsabilidad(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Deletes a liability-limit record with no user id added.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaCatalogoLimiteResponsabilidad(Comunicacion.WCF_Mantenimiento.oReqCatalogoLimiteResponsabilidad objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // As in ActualizaCatalogoLimiteResponsabilidad, the early response's runtime type
                // differs from what the remote path returns.
                return new Comunicacion.WCF_Mantenimiento.oResLimiteResponsabilidad() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.EliminaCatalogoLimiteResponsabilidad(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Adds an optional liability-limit entry using an oReqLimiteResponsabilidadOpcional, after
        /// stamping the session user.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico AddLimiteResponsabilidad(Comunicacion.WCF_Mantenimiento.oReqLimiteResponsabilidadOpcional objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // Its early response is an oResLimiteResponsabilidad returned as oResBasico.
                return new Comunicacion.WCF_Mantenimiento.oResLimiteResponsabilidad() { ResponseCode = "S01" };
            }
            else
            {

                // Reads the session user, and fails as the other update methods do if "objUsuario"
                // is missing or of another type.
                Comunicacion.WCF_Login.oResLogin objUsuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.AddLimiteResponsabilidad(objRequest);
                return oRes;
            }
        }
        /// <summary>
        /// Drops an optional liability-limit entry. Unlike DropVehiculoConfiguracion, it stamps the
        /// session user before forwarding.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico DropLimiteResponsabilidad(Comunicacion.WCF_Mantenimiento.oReqLimiteResponsabilidadOpcional objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResLimiteResponsabilidad() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Login.oResLogin objUsuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // The user id is written for a drop just as for an add, so both operations reach
                // the service with the same user attribution.
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.DropLimiteResponsabilidad(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Adds a package liability-limit entry after setting iIdUsuario from the session user.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico AddLimRespPaquete(Comunicacion.WCF_Mantenimiento.oReqLimRespPaquete objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response here is an oResLimRespPaquete returned through the oResBasico
                // return type.
                return new Comunicacion.WCF_Mantenimiento.oResLimRespPaquete() { ResponseCode = "S01" };
            }
            else
            {

                Comunicacion.WCF_Login.oResLogin objUsuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites the caller's iIdUsuario before the request is forwarded.
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.AddLimRespPaquete(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Drops a package liability-limit entry and, like AddLimRespPaquete, stamps the session
        /// user first.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico DropLimRespPaquete(Comunicacion.WCF_Mantenimiento.oReqLimRespPaquete objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResLimRespPaquete() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Login.oResLogin objUsuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Must run before GetClient, because the request is sent as it stands at the
                // moment of the call.
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.DropLimRespPaquete(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Lists package liability-limit entries by forwarding the generic listing request
        /// unchanged.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 ListaCatalogoLimRespPaquete(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResLimRespPaqueteyOv15nO6() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResLimRespPaqueteyOv15nO6 oRes = oWS.ListaCatalogoLimRespPaquete(objRequest);
                return oRes;
            };
        }

        /// <summary>
        /// Fetches one package liability-limit record and returns the service's oResLimRespPaquete
        /// directly.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResLimRespPaquete ObtieneCatalogoLimRespPaquete(Comunicacion.WCF_Mantenimiento.oReqLimRespPaquete objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // Here the early response type matches the declared return type, unlike the
                // package add, drop, update and delete methods.
                return new Comunicacion.WCF_Mantenimiento.oResLimRespPaquete() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResLimRespPaquete oRes = oWS.ObtieneCatalogoLimRespPaquete(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Updates a package liability-limit record after stamping the session user.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaCatalogoLimRespPaquete(Comunicacion.WCF_Mantenimiento.oReqLimRespPaquete objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResLimRespPaquete() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Login.oResLogin objUsuario = (Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Replaces any caller-supplied iIdUsuario with the session user's id.
                objRequest.iIdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.ActualizaCatalogoLimRespPaquete(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Deletes a package liability-limit record without adding a user id.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaCatalogoLimRespPaquete(Comunicacion.WCF_Mantenimiento.oReqLimRespPaquete objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResLimRespPaquete() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.EliminaCatalogoLimRespPaquete(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Lists life premium configurations by forwarding the generic listing request unchanged.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResPrimaVidaConfiguracionyOv15nO6 ListaPrimaVidaConfiguracion(Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResPrimaVidaConfiguracionyOv15nO6() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResPrimaVidaConfiguracionyOv15nO6 oRes = oWS.ListaPrimaVidaConfiguracion(objRequest);
                return oRes;
            };
        }

        /// <summary>
        /// Fetches one life premium configuration. Unlike the other single-record fetches here, it
        /// also writes the session user's id into the request first.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResCatalogoPrimaVidaConfiguracion ObtienePrimaVidaConfiguracion(Comunicacion.WCF_Mantenimiento.oReqCatalogoPrimaVidaConfiguracion objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResCatalogoPrimaVidaConfiguracion() { ResponseCode = "S01" };
            }
            else
            {
                // Even this read fails before any remote call if the session has no usable
                // "objUsuario" entry.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Sets IdUsuario on the caller's request, which stays modified after the method
                // returns.
                objRequest.IdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResCatalogoPrimaVidaConfiguracion oRes = oWS.ObtienePrimaVidaConfiguracion(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Updates a life premium configuration after writing the session user into IdUsuario.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico ActualizaPrimaVidaConfiguracion(Comunicacion.WCF_Mantenimiento.oReqCatalogoPrimaVidaConfiguracion objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites whatever IdUsuario the caller supplied.
                objRequest.IdUsuario = objUsuario.IdUsuario;
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.ActualizaPrimaVidaConfiguracion(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Deletes a life premium configuration by forwarding the request with no user id added.
        /// </summary>
        public Comunicacion.WCF_Mantenimiento.oResBasico EliminaPrimaVidaConfiguracion(Comunicacion.WCF_Mantenimiento.oReqCatalogoPrimaVidaConfiguracion objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                return new Comunicacion.WCF_Mantenimiento.oResBasico() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                Comunicacion.WCF_Mantenimiento.oResBasico oRes = oWS.EliminaPrimaVidaConfiguracion(objRequest);
                return oRes;
            }
        }

        /// <summary>
        /// Lists vehicle-zone discount and surcharge entries by forwarding the generic listing
        /// request unchanged.
        /// </summary>
        public JALBETIA.Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResDescuentoRecargoVehiculoZonayOv15nO6 ListaDescuentoRecargoVehiculoZona(JALBETIA.Comunicacion.WCF_Mantenimiento.oReqListarGenerico objRequest)
        {
            if (JALBETIA.Web.Servicios.General.Usuarios.ValidaSesion())
            {
                // The early response is the matching listing type with only ResponseCode set.
                return new Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResDescuentoRecargoVehiculoZonayOv15nO6() { ResponseCode = "S01" };
            }
            else
            {
                Comunicacion.WCF_Mantenimiento.IMantenimiento oWS = Comunicacion.Mantenimiento.Mantenimiento.GetClient();
                // No session user is read or stamped here, so the request reaches the service
                // exactly as the caller built it.
                Comunicacion.WCF_Mantenimiento.oResListadoGenericoOfoResDescuentoRecargoVehiculoZonayOv15nO6 oRes = oWS.ListaDescuentoRecargoVehiculoZona(objRequest);
                return oRes;
            };
        }
    }

}
