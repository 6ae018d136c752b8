using Xunit;

namespace JALBETIA.Tests
{
    public class ServiciosTests
    {
        [Fact]
        public void SinSesionCadaServicioRespondeS01()
        {
            var sitio = new Sitio();
            foreach (var ruta in new[] {
                "General/Usuarios.svc/ObtenerDatosMaster", "Mantenimiento/Mantenimiento.svc/ListarMarca",
                "Cotizacion/Cotizacion.svc/Cotizar", "Cotizacion/Catalogos.svc/ListarMarca", "Cotizacion/Cliente.svc/Listar",
                "CargaDescarga/Descarga.svc/ObtieneTablas", "Administracion/UsuariosAdmin.svc/ListaPerfiles",
                "Consultas/IFConsultas.svc/ObtienePolizas", "Consultas/IFReportes.svc/EstadoCuenta_ObtenerFechaCorte",
                "Catalogos/IFCatalogos.svc/CatListarMarca" })
                Assert.Equal("S01", (string)sitio.Servicio(ruta, new { })["ResponseCode"]);
        }
    }
}
