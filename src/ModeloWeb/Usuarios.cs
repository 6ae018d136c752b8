/*
 * Carries the header selection the page sends in (Master) and the data the master page is drawn
 * from (oResMaster): user, profile, menu, the selected company chain and header colors.
 */
using System.Collections.Generic;
using JALBETIA.Comunicacion.WCF_Login;

namespace JALBETIA.ModeloWeb.Request.Usuarios
{
    /// <summary>
    /// Selección del encabezado: empresa, emisor, programa, marca y distribuidor.
    /// </summary>
    public class Master
    {
        /// <summary>
        /// An id that was never set stays 0.
        /// </summary>
        public int IdEmpresa { get; set; }
        public int IdEmisor { get; set; }
        public int IdPrograma { get; set; }
        public int IdMarca { get; set; }
        public int IdDistribuidor { get; set; }
    }
}

namespace JALBETIA.ModeloWeb.Response.Usuarios
{
    /// <summary>
    /// Datos del usuario y de su selección que muestra el Master Page.
    /// </summary>
    public class oResMaster
    {
        public string ResponseCode { get; set; }
        public int IdEmpleado { get; set; }
        public string Nombre { get; set; }
        public int IdPerfil { get; set; }
        public string NombrePerfil { get; set; }
        /// <summary>
        /// No initializer, so LstMenu is null until assigned.
        /// </summary>
        public List<oResMenu> LstMenu { get; set; }
        /// <summary>
        /// Company and brand use oResCatalogoImg, while emisor, program and distributor use
        /// oResCatalogo.
        /// </summary>
        public oResCatalogoImg EmpresaSeleccionada { get; set; }
        public oResCatalogo EmisorSeleccionado { get; set; }
        public oResCatalogo ProgramaSeleccionado { get; set; }
        public oResCatalogoImg MarcaSeleccionada { get; set; }
        public oResCatalogo DistribuidorSeleccionado { get; set; }
        public string ColorBoton { get; set; }
        public string ColorEncabezado { get; set; }
        public string ColorEncabezadoCombo { get; set; }
        public string UrlImagenCargador { get; set; }
    }
}
