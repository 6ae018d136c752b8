/*
 * Passes maintenance-catalog requests from the web layer to the remote Mantenimiento service. It
 * covers discount and surcharge tables by vehicle zone, by zone and in general, life-premium
 * terms, vehicle–program–insurer links, tariff and use–subbranch configuration, homologations and
 * valid vehicle promotions. Each method first calls Usuarios.ValidaSesion, and when that returns
 * true it answers at once with a new response whose ResponseCode is "S01", without reaching the
 * service. Otherwise it gets a client through the Comunicacion GetClient, passes the caller's
 * request object through, and returns the service's response as is. Many update and list methods,
 * and both homologation methods, first copy IdUsuario from the oResLogin in the "objUsuario"
 * session entry into the request, so the session check runs before that read.
 */
using System.Web;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using JALBETIA.Web.Servicios.General;
using oResLogin = JALBETIA.Comunicacion.WCF_Login.oResLogin;

namespace JALBETIA.Web.Servicios.Mantenimiento
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    public partial class Mantenimiento : IMantenimiento
    {
        /// <summary>
        /// The request goes out exactly as received, with no user id written into it, so any value
        /// the caller put in the request reaches the service unchanged.
        /// </summary>
        public oResCatalogoDescuentoRecargoVehiculoZona ObtieneDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest)
        {
            // When ValidaSesion returns true the method stops here. The response carries
            // ResponseCode "S01" and no other member is set by this code, so callers should test
            // ResponseCode before reading the rest.
            if (Usuarios.ValidaSesion())
                return new oResCatalogoDescuentoRecargoVehiculoZona { ResponseCode = "S01" };

            // The client is fetched through GetClient inside the method on each call, and no
            // reference to it is kept here once the method returns.
            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            // The service's response is returned as is, so any error it reports comes back in its
            // own ResponseCode. An exception thrown by the call is not caught here and reaches the
            // caller.
            oResCatalogoDescuentoRecargoVehiculoZona objResult = objServicio.ObtieneDescuentoRecargoVehiculoZona(objRequest);
            return objResult;
        }

        public oResBasico ActualizaDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            // The "objUsuario" session entry is cast to oResLogin. If the entry is absent, the
            // cast gives null and the next line throws NullReferenceException. An entry of another
            // type throws InvalidCastException here.
            JALBETIA.Comunicacion.WCF_Login.oResLogin objSesionUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            // Any IdUsuario the client sent is overwritten with the session user's id, so the id
            // the service receives comes from the session, not from the request body.
            objRequest.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.ActualizaDescuentoRecargoVehiculoZona(objRequest);
            return objResult;
        }

        /// <summary>
        /// This method only forwards the request. Unlike the update above, it writes no IdUsuario,
        /// so the service gets whatever user field the caller filled in, if any.
        /// </summary>
        public oResBasico EliminaDescuentoRecargoVehiculoZona(oReqCatalogoDescuentoRecargoVehiculoZona objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.EliminaDescuentoRecargoVehiculoZona(objRequest);
            return objResult;
        }

        /// <summary>
        /// The filters inside oReqListarGenerico are passed on untouched here.
        /// ListaPrimaVidaPlazos, ListaTarifaConfiguracion and ListaCatalogoUsoSubramoConfiguracion
        /// write the session user into oFiltros first.
        /// </summary>
        public oResListadoGenericoOfoResDescuentoRecargoZonayOv15nO6 ListaDescuentoRecargoZona(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResDescuentoRecargoZonayOv15nO6 { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResDescuentoRecargoZonayOv15nO6 objResult = objServicio.ListaDescuentoRecargoZona(objRequest);
            return objResult;
        }

        /// <summary>
        /// This read follows the same path as the vehicle-zone read, here typed with
        /// oReqCatalogoDescuentoRecargoZona and oResCatalogoDescuentoRecargoZona.
        /// </summary>
        public oResCatalogoDescuentoRecargoZona ObtieneDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResCatalogoDescuentoRecargoZona { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoDescuentoRecargoZona objResult = objServicio.ObtieneDescuentoRecargoZona(objRequest);
            return objResult;
        }

        /// <summary>
        /// The session stamping matches ActualizaDescuentoRecargoVehiculoZona, applied here to
        /// oReqCatalogoDescuentoRecargoZona.IdUsuario, with the same null and cast failures if the
        /// session entry is missing or of another type.
        /// </summary>
        public oResBasico ActualizaDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            JALBETIA.Comunicacion.WCF_Login.oResLogin objSesionUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.ActualizaDescuentoRecargoZona(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded without a user id, like the other Elimina methods in this file.
        /// </summary>
        public oResBasico EliminaDescuentoRecargoZona(oReqCatalogoDescuentoRecargoZona objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.EliminaDescuentoRecargoZona(objRequest);
            return objResult;
        }

        /// <summary>
        /// This general discount/surcharge list passes its oReqListarGenerico filters through with
        /// no session user added.
        /// </summary>
        public oResListadoGenericoOfoResDescuentoRecargoyOv15nO6 ListaDescuentoRecargo(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResDescuentoRecargoyOv15nO6 { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResDescuentoRecargoyOv15nO6 objResult = objServicio.ListaDescuentoRecargo(objRequest);
            return objResult;
        }

        public oResDescuentoRecargo ObtieneDescuentoRecargo(oReqDescuentoRecargo objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResDescuentoRecargo { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResDescuentoRecargo objResult = objServicio.ObtieneDescuentoRecargo(objRequest);
            return objResult;
        }

        public oResBasico ActualizaDescuentoRecargo(oReqDescuentoRecargo objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            // The oResLogin alias declared at the top names the same WCF_Login type that the zone
            // methods write out in full.
            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // This request type names its user field iIdUsuario rather than IdUsuario. The
            // vehicle–program, tariff, use–subbranch and homologation requests below use the same
            // prefixed name.
            objRequest.iIdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.ActualizaDescuentoRecargo(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded as received, and no session read happens here.
        /// </summary>
        public oResBasico EliminaDescuentoRecargo(oReqDescuentoRecargo objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.EliminaDescuentoRecargo(objRequest);
            return objResult;
        }

        public oResListadoGenericoOfoResPrimaVidaPlazosyOv15nO6 ListaPrimaVidaPlazos(oReqListarGenerico objRequest)
        {
            // A list response type is built for the early return, so the caller gets the same type
            // on both paths.
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResPrimaVidaPlazosyOv15nO6 { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The id is written into the nested oFiltros object, so objRequest.oFiltros must be
            // non-null on arrival. A null oFiltros throws NullReferenceException here, after the
            // session check has already passed.
            objRequest.oFiltros.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResPrimaVidaPlazosyOv15nO6 objResult = objServicio.ListaPrimaVidaPlazos(objRequest);
            return objResult;
        }

        /// <summary>
        /// This read writes no user id, so a session entry is never read here.
        /// </summary>
        public oResCatalogoPrimaVidaPlazos ObtienePrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResCatalogoPrimaVidaPlazos { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResCatalogoPrimaVidaPlazos objResult = objServicio.ObtienePrimaVidaPlazos(objRequest);
            return objResult;
        }

        public oResBasico ActualizaPrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The user field is IdUsuario, written at the top level of oReqCatalogoPrimaVidaPlazos
            // rather than inside a filters object.
            objRequest.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.ActualizaPrimaVidaPlazos(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded without a user id.
        /// </summary>
        public oResBasico EliminaPrimaVidaPlazos(oReqCatalogoPrimaVidaPlazos objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.EliminaPrimaVidaPlazos(objRequest);
            return objResult;
        }

        /// <summary>
        /// The session user id is written into this plain oReqBasico even though the method returns
        /// a listing, so every call that passes the session check sends the logged-in user's id.
        /// </summary>
        public oResListadoBasico ListarPlazosInicio(oReqBasico objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoBasico { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoBasico objResult = objServicio.ListarPlazosInicio(objRequest);
            return objResult;
        }

        /// <summary>
        /// This follows the same path as ListarPlazosInicio, but it is typed with oReqUsuario and
        /// returns oResListadoReferencia.
        /// </summary>
        public oResListadoReferencia ListarPlazos(oReqUsuario objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoReferencia { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            objRequest.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoReferencia objResult = objServicio.ListarPlazos(objRequest);
            return objResult;
        }

        //nuevos
        public oResListadoGenericoOfoResVehiculoProgramaAseguradoraTablayOv15nO6 ListaVehiculoProgramaAseguradora(oReqListarGenerico objRequest)
        {
            // The filters go through untouched here, unlike the tariff and use–subbranch lists
            // further down, which write the session user into oFiltros.
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResVehiculoProgramaAseguradoraTablayOv15nO6 { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResVehiculoProgramaAseguradoraTablayOv15nO6 objResult = objServicio.ListaVehiculoProgramaAseguradora(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded unchanged to get a single vehicle–program–insurer entry typed
        /// as oResVehiculoProgramaAseguradora.
        /// </summary>
        public oResVehiculoProgramaAseguradora ObtieneVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResVehiculoProgramaAseguradora { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResVehiculoProgramaAseguradora objResult = objServicio.ObtieneVehiculoProgramaAseguradora(objRequest);
            return objResult;
        }

        public oResBasico ActualizaVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The id is written into iIdUsuario, matching ActualizaDescuentoRecargo, so a request
            // arriving with any other value there is overwritten.
            objRequest.iIdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.ActualizaVehiculoProgramaAseguradora(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded without a user id.
        /// </summary>
        public oResBasico EliminaVehiculoProgramaAseguradora(oReqVehiculoProgramaAseguradora objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.EliminaVehiculoProgramaAseguradora(objRequest);
            return objResult;
        }
        //nuevos

        //nuevos
        public oResListadoGenericoOfoResTablaTarifaConfiguracionyOv15nO6 ListaTarifaConfiguracion(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResTablaTarifaConfiguracionyOv15nO6 { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // As in ListaPrimaVidaPlazos, the write goes through oFiltros, so a request whose
            // oFiltros is null throws here rather than reaching the service.
            objRequest.oFiltros.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResTablaTarifaConfiguracionyOv15nO6 objResult = objServicio.ListaTarifaConfiguracion(objRequest);
            return objResult;
        }

        /// <summary>
        /// This read writes no session data, so it works on the request exactly as the caller built
        /// it.
        /// </summary>
        public oResTarifaConfiguracion ObtieneTarifaConfiguracion(oReqTarifaConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResTarifaConfiguracion { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResTarifaConfiguracion objResult = objServicio.ObtieneTarifaConfiguracion(objRequest);
            return objResult;
        }

        public oResBasico ActualizaTarifaConfiguracion(oReqTarifaConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // Setting iIdUsuario before GetClient is harmless. What matters is that it happens
            // before ActualizaTarifaConfiguracion is invoked.
            objRequest.iIdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.ActualizaTarifaConfiguracion(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded without a user id.
        /// </summary>
        public oResBasico EliminaTarifaConfiguracion(oReqTarifaConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.EliminaTarifaConfiguracion(objRequest);
            return objResult;
        }
        //nuevos

        //nuevos
        public oResListadoGenericoOfoResTablaUsoSubramoConfiguracionyOv15nO6 ListaCatalogoUsoSubramoConfiguracion(oReqListarGenerico objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResTablaUsoSubramoConfiguracionyOv15nO6 { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The same nested write into oFiltros is used here, with the same requirement that
            // oFiltros be non-null.
            objRequest.oFiltros.IdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResTablaUsoSubramoConfiguracionyOv15nO6 objResult = objServicio.ListaCatalogoUsoSubramoConfiguracion(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded unchanged and the oResUsoSubramoConfiguracion is returned as
        /// the service built it.
        /// </summary>
        public oResUsoSubramoConfiguracion ObtieneCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResUsoSubramoConfiguracion { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResUsoSubramoConfiguracion objResult = objServicio.ObtieneCatalogoUsoSubramoConfiguracion(objRequest);
            return objResult;
        }

        public oResBasico ActualizaCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // The session user replaces whatever iIdUsuario the caller set on
            // oReqUsoSubramoConfiguracion.
            objRequest.iIdUsuario = objSesionUsuario.IdUsuario;

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.ActualizaCatalogoUsoSubramoConfiguracion(objRequest);
            return objResult;
        }

        /// <summary>
        /// The request is forwarded without a user id.
        /// </summary>
        public oResBasico EliminaCatalogoUsoSubramoConfiguracion(oReqUsoSubramoConfiguracion objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResBasico { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResBasico objResult = objServicio.EliminaCatalogoUsoSubramoConfiguracion(objRequest);
            return objResult;
        }
        //nuevos


        //nuevos
        public oResBasico AddHomologacion(oReqCatalogoHomologacion objRequest)
        {
            // The early return builds an oResCatalogoPaquete for a method typed oResBasico. This
            // compiles because oResCatalogoPaquete converts to oResBasico, and callers receive it
            // through that type with ResponseCode "S01".
            if (Usuarios.ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            // The client is fetched before the session read here, the reverse of the update
            // methods above. The session read and the write into iIdUsuario still finish before
            // the service call.
            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            //Se llena la información del usuario.
            oResLogin objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // iIdUsuario is the user field of oReqCatalogoHomologacion. A missing "objUsuario"
            // entry throws on this line, before the service is reached.
            objRequest.iIdUsuario = objSesionUsuario.IdUsuario;

            //Agregar nueva homologación.
            oResBasico objResult = objServicio.AddHomologacion(objRequest);
            return objResult;
        }

        public oResBasico DropHomologacion(oReqCatalogoHomologacion objRequest)
        {
            // The same oResCatalogoPaquete early return as AddHomologacion is used, and it reaches
            // callers typed as oResBasico.
            if (Usuarios.ValidaSesion())
                return new oResCatalogoPaquete { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();

            //Se llena la información del usuario.
            oResLogin objSesionUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            // DropHomologacion is the only removal method in this file that writes the session
            // user into its request. Every Elimina method forwards without it.
            objRequest.iIdUsuario = objSesionUsuario.IdUsuario;

            //Eliminar homologación.
            oResBasico objResult = objServicio.DropHomologacion(objRequest);
            return objResult;
        }
        //nuevos

        //nuevos
        public oResListadoGenericoOfoResVehiculoPromocionValidayOv15nO6 ListaCatalogoVehiculoPromocionValida(oReqListarGenerico objRequest)
        {
            // The list filters are sent untouched, and the service's list response comes back as
            // is.
            if (Usuarios.ValidaSesion())
                return new oResListadoGenericoOfoResVehiculoPromocionValidayOv15nO6 { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResListadoGenericoOfoResVehiculoPromocionValidayOv15nO6 objResult = objServicio.ListaCatalogoVehiculoPromocionValida(objRequest);
            return objResult;
        }

        /// <summary>
        /// Neither promotion method writes a user id, so both requests reach the service as the
        /// caller built them.
        /// </summary>
        public oResVehiculoPromocionValida ObtieneCatalogoVehiculoPromocionValida(oReqCatalogoVehiculoPromocionValida objRequest)
        {
            if (Usuarios.ValidaSesion())
                return new oResVehiculoPromocionValida { ResponseCode = "S01" };

            var objServicio = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento.GetClient();
            oResVehiculoPromocionValida objResult = objServicio.ObtieneCatalogoVehiculoPromocionValida(objRequest);
            return objResult;
        }
        //nuevos
    }
}
