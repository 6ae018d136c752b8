/*
 * Exposes the web tier's operations for administering users, profiles, menus, permissions,
 * insurers and reports, each by relaying the request to a remote service client. Every method
 * first calls Usuarios.ValidaSesion; when that returns true it answers at once with a new response
 * whose ResponseCode is "S01" and never contacts the service. Otherwise it takes a client from
 * JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient and returns the service's response
 * unchanged. Several methods first copy an identifier from the oResLogin object kept in the HTTP
 * session under "objUsuario" into the request, so they must run inside a request with session
 * state. No exception is caught here, so service faults reach the caller.
 */
using JALBETIA.Comunicacion.Administracion;
using JALBETIA.Comunicacion.WCF_UsuariosAdmin;
using JALBETIA.Web.Servicios.General;
using System.ServiceModel;
using System.Web;
using JALBETIA.Comun;

namespace JALBETIA.Web.Servicios.Administracion
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    /// <summary>
    /// Holds no fields, so each call stands alone; the only state shared between calls is the
    /// ASP.NET session read through HttpContext.Current.
    /// </summary>
    public class UsuariosAdmin : IUsuariosAdmin
    {
        /// <summary>
        /// Returns the user listing for the given filter; the request passes through untouched, so
        /// the service sees exactly what the caller set.
        /// </summary>
        public oResListadoUsuariosAdmin ObtieneUsuariosAdmin(oReqUsuariosAdmin objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoUsuariosAdmin { ResponseCode = "S01" };
            else
            {
                // A client is requested on every call rather than kept in a field, so nothing here
                // carries a channel from one call to the next.
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuariosAdmin = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuariosAdmin.ObtieneUsuariosAdmin(objRequest);

                return resultado;
            }
        }
        /// <summary>
        /// Takes no request, so the status list depends only on the service, not on the caller or
        /// the session user.
        /// </summary>
        public oResListadoBasico ListarEstatusU()
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuariosAdmin = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuariosAdmin.ListarEstatusU();

                return resultado;
            }
        }

        /// <summary>
        /// Looks up one user by the identifiers in objRequest; unlike the update methods that share
        /// the oReqCatalogoUsuario type, it adds no session data.
        /// </summary>
        public oResCatalogoUsuariosAdminPorID ObtenerUsuariosAdminPorId(oReqCatalogoUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResCatalogoUsuariosAdminPorID { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuariosAdmin = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuariosAdmin.ObtenerUsuariosAdminPorId(objRequest);

                return resultado;
            }
        }

        /// <summary>
        /// Updates a user record on the service after stamping the request with the session user.
        /// </summary>
        public oResBasico ActualizaCatalogoUsuariosAdmin(oReqCatalogoUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                // The cast assumes the session entry "objUsuario" holds a
                // JALBETIA.Comunicacion.WCF_Login.oResLogin; the value comes from server-side
                // state, not from the request body.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Overwrites any IdUsuario the caller sent: a request carrying 7 from a session
                // whose user is 42 reaches the service with 42.
                objRequest.IdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuariosAdmin = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuariosAdmin.ActualizaCatalogoUsuariosAdmin(objRequest);

                return resultado;
            }
        }

        /// <summary>
        /// Follows the same flow as ActualizaCatalogoUsuariosAdmin, with the same IdUsuario
        /// overwrite, but calls the password-update operation.
        /// </summary>
        public oResBasico ActualizaContraseniaUsuariosAdmin(oReqCatalogoUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuariosAdmin = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuariosAdmin.ActualizaContraseniaUsuariosAdmin(objRequest);

                return resultado;
            }
        }
        /// <summary>
        /// In this distributor variant the session user's id goes into IdUsuarioA rather than
        /// IdUsuario, and the request's other identifiers stay as the caller set them.
        /// </summary>
        public oResBasico ActualizaCatalogoUsuariosAdminDist(oReqUsuarioDistribuidor objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuarioA = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuarios = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuarios.ActualizaCatalogoUsuariosAdminDist(objRequest);
                return resultado;
            }
        }
        
        /// <summary>
        /// Forwards the profile filter as given; no session data is added.
        /// </summary>
        public oResListadoPerfiles ObtienePerfiles(oReqPerfiles objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoPerfiles { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyPerfiles = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyPerfiles.ObtienePerfiles(objRequest);

                return resultado;
            }
        }
        /// <summary>
        /// Returns the menu listing for the profile identified in objRequest, again without
        /// touching the request.
        /// </summary>
        public oResListadoMenuAdmin ListaMenus(oReqPerfilesId objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoMenuAdmin { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyMenus = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyMenus.ListaMenus(objRequest);

                return resultado;
            }
        }

        public oResListadoPerfilAdmin ListaPerfiles(oReqPerfilesId objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoPerfilAdmin { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyPerfiles = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyPerfiles.ListaPerfiles(objRequest);

                return resultado;
            }
        }
        /// <summary>
        /// Unlike the other listing methods, this one ties the request to the caller's own profile
        /// taken from the session.
        /// </summary>
        public oResListadoBasico ListarPerfilesAdmin(oReqPerfilesId objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // Replaces IdPerfil with the session user's IdPerfil, so the value the caller sent
                // is ignored: a request with IdPerfil 3 from a session whose profile is 1 is sent
                // with 1.
                objRequest.IdPerfil = objUsuario.IdPerfil;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyPerfiles = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyPerfiles.ListarPerfilesAdmin(objRequest);

                return resultado;
            }
        }

        /// <summary>
        /// Writes profile changes; the session user's id is placed in IdUsuario before the call.
        /// </summary>
        public oResBasico ActualizaPerfiles(oReqPerfilesActualiza objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuario = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyPerfiles = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyPerfiles.ActualizaPerfiles(objRequest);
                return resultado;
            }
        }

        /// <summary>
        /// Reads one profile using the same oReqPerfilesActualiza type as ActualizaPerfiles, but
        /// sends it without adding the session user.
        /// </summary>
        public oResCatalogoPerfilesPorId ObtenerPerfilPorId(oReqPerfilesActualiza objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResCatalogoPerfilesPorId { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyPerfiles = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyPerfiles.ObtenerPerfilPorId(objRequest);

                return resultado;
            }
        }
        /// <summary>
        /// Deletes the profile named in objRequest; no session id is attached, so the service
        /// receives only what the caller supplied.
        /// </summary>
        public oResBasico EliminaPerfil(oReqPerfilesId objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyPerfiles = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyPerfiles.EliminaPerfil(objRequest);

                return resultado;
            }
        }

        /// <summary>
        /// Replaces the menu assignment of a profile and records the session user in IdUsuarioA.
        /// </summary>
        public oResBasico ActualizaMenuPerfil(oReqPerfilesMenu objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuarioA = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuarios = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuarios.ActualizaMenuPerfil(objRequest);
                return resultado;
            }
        }

        /// <summary>
        /// Applies the same pattern to the profile's permissions: IdUsuarioA comes from the
        /// session, and everything else comes from the caller.
        /// </summary>
        public oResBasico ActualizaPermisosPerfil(oReqPerfilPermisos objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuarioA = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuarios = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuarios.ActualizaPermisosPerfil(objRequest);
                return resultado;
            }
        }
        /// <summary>
        /// Changes an administrator password; the acting user is copied from the session into
        /// IdUsuarioA.
        /// </summary>
        public oResBasico CambiaContraseniaAdmin(oReqUsuarioContrasenia objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuarioA = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuarios = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuarios.CambiaContraseniaAdmin(objRequest);
                return resultado;
            }
        }
        //Aseguradora - Usuarios
        public oResListadoAsegAdmin ListaAseguradoras(oReqUsuario objRequest)
        {
            // Lists the insurers for the user described in objRequest; the request is forwarded as
            // is.
            if (Usuarios.ValidaSesion())
                return new oResListadoAsegAdmin { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyAseg = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyAseg.ListaAseguradoras(objRequest);
                return resultado;
            }
        }
        /// <summary>
        /// Saves insurer assignments for a user and stamps IdUsuarioA from the session.
        /// </summary>
        public oResBasico ActualizaAseguradoraUsuario(oReqAseguradoraUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                objRequest.IdUsuarioA = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuarios = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuarios.ActualizaAseguradoraUsuario(objRequest);
                return resultado;
            }
        }

        /// <summary>
        /// Lists the reports for the user in objRequest without adding session data.
        /// </summary>
        public oResListadoRepAdmin ListarReportesU(oReqUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoRepAdmin { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyRep = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyRep.ListarReportesU(objRequest);
                return resultado;
            }
        }
        /// <summary>
        /// Saves report assignments for a user.
        /// </summary>
        public oResBasico ActualizaReportesUsuario(oReqReportesUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };
            else
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
                // This request type names its slot IdUsuarioR, so the session user's id lands
                // there rather than in IdUsuario or IdUsuarioA.
                objRequest.IdUsuarioR = objUsuario.IdUsuario;
                JALBETIA.Comunicacion.WCF_UsuariosAdmin.IUsuariosAdmin proxyUsuarios = JALBETIA.Comunicacion.Administracion.UsuariosAdmin.GetClient();
                var resultado = proxyUsuarios.ActualizaReportesUsuario(objRequest);
                return resultado;
            }
        }

    }
}
