/*
 * Checks the JSON service endpoints through Sitio. Without a login, every listed operation answers
 * ResponseCode S01 inside a successful HTTP reply. A body of the wrong JSON type yields 400 Bad
 * Request, and a later logged-in call to the same operation still returns 00.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace JALBETIA.Tests
{
    public class ServiciosTests
    {
        [Fact]
        public void SinSesionCadaServicioRespondeS01()
        {
            var sitio = new Sitio();
            // The routes cover every service area. Each one is posted with an empty object body on
            // a fresh session that never logs in.
            foreach (var ruta in new[] {
                "General/Usuarios.svc/ObtenerDatosMaster", "Mantenimiento/Mantenimiento.svc/ListarMarca",
                "Cotizacion/Cotizacion.svc/Cotizar", "Cotizacion/Catalogos.svc/ListarMarca", "Cotizacion/Cliente.svc/Listar",
                "CargaDescarga/Descarga.svc/ObtieneTablas", "Administracion/UsuariosAdmin.svc/ListaPerfiles",
                "Consultas/IFConsultas.svc/ObtienePolizas", "Consultas/IFReportes.svc/EstadoCuenta_ObtenerFechaCorte",
                "Catalogos/IFCatalogos.svc/CatListarMarca" })
                Assert.Equal("S01", (string)sitio.Servicio(ruta, new { })["ResponseCode"]);
        }

        [Fact]
        public async Task UnCuerpoDeOtroTipoRespondeBadRequestYElSitioSigue()
        {
            // Un texto donde la operación espera un número (ListarDistribuidor recibe el programa).
            var r = await new HttpClient().PostAsync(Sitio.Url + "Servicios/Mantenimiento/Mantenimiento.svc/ListarDistribuidor",
                new StringContent("\"a\"", Encoding.UTF8, "application/json"));
            // A bare HttpClient is used here because Sitio.Servicio asserts a success status and
            // would fail on the 400.
            Assert.Equal(HttpStatusCode.BadRequest, r.StatusCode);

            // A new session logs in, then posts the number 100 that the operation expects.
            var sitio = new Sitio().Entrar();
            Assert.Equal("00", (string)sitio.Servicio("Mantenimiento/Mantenimiento.svc/ListarDistribuidor", 100)["ResponseCode"]);
        }
    }
}
