/*
 * Integration tests for policy queries, the policy export and the general conditions catalogue,
 * run over HTTP through Sitio objects. Each test creates a Sitio and calls Entrar when it needs a
 * logged-in session, then posts to services whose JSON replies carry a ResponseCode, with "00" for
 * success. Several tests send ids for another company or user and check that the reply uses the
 * session's instead. Numeros, Bytes and Json64 are also used by ExtranetTests, and EmitirPoliza
 * reuses CotizacionTests.Emitir to create fresh policies.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>Consultas de pólizas (IFConsultas.svc), su exportación y las condiciones generales.</summary>
    public class ConsultasTests
    {
        /// <summary>
        /// Relative prefix of the policy query service; each call appends an operation name, e.g.
        /// Svc + "ObtienePolizas" gives "Consultas/IFConsultas.svc/ObtienePolizas".
        /// </summary>
        const string Svc = "Consultas/IFConsultas.svc/";

        /// <summary>
        /// Projects a JSON array of policies to their NumeroPoliza values in order; an element
        /// without that property yields a null entry rather than failing, so Contains and
        /// DoesNotContain checks still work.
        /// </summary>
        internal static string[] Numeros(JToken lista) => lista.Select(x => (string)x["NumeroPoliza"]).ToArray();

        /// <summary>
        /// Reads the whole response body by blocking on Result, which keeps the Fact methods
        /// synchronous.
        /// </summary>
        internal static byte[] Bytes(HttpResponseMessage r) => r.Content.ReadAsByteArrayAsync().Result;

        /// <summary>
        /// Builds the JSON query parameter the download handlers read: Json.NET serialization,
        /// ASCII bytes, Base64, then URI escaping, because Base64 output can contain '+', '/' and
        /// '=', which would otherwise be altered inside a query string.
        /// </summary>
        internal static string Json64(object o) => Uri.EscapeDataString(Convert.ToBase64String(Encoding.ASCII.GetBytes(JsonConvert.SerializeObject(o))));

        /// <summary>Cotiza y emite una póliza nueva en la cadena de la sesión; devuelve su número.</summary>
        static string EmitirPoliza(Sitio sitio) => (string)CotizacionTests.Emitir(sitio).poliza["NumeroPoliza"];

        [Fact]
        public void PolizasEmitidasSeListanConElContextoDeLaSesionYSeExportan()
        {
            var sitio = new Sitio().Entrar();
            // El navegador pide otra empresa: el servicio la reemplaza por la cadena elegida en la sesión.
            var lista = sitio.Servicio(Svc + "ObtienePolizasEmitidas", new { MnIdEmpresa = 2, MnIdDistribuidor = 20000 });
            Assert.Equal("00", (string)lista["ResponseCode"]);
            // POL900001 must be in the session's list and POL900002 must not, showing that the
            // company and distributor sent in the request were replaced.
            Assert.Contains("POL900001", Numeros(lista["Elementos"]));
            Assert.DoesNotContain("POL900002", Numeros(lista["Elementos"]));
            // The status and issuer catalogues take no filter; only the presence of one known
            // entry in each is checked.
            Assert.Contains("Cancelada", sitio.Servicio(Svc + "ListarPolizaEstatus", new { })["LstCatalogo"].Select(x => (string)x["Nombre"]));
            Assert.Contains("10", sitio.Servicio(Svc + "ListarEmisores", new { })["LstCatalogo"].Select(x => (string)x["IdEmisor"]));

            // La exportación no lee la sesión: los filtros del navegador llegan en el JSON.
            var r = new Sitio().Get("Handler/HdlDescargaPolizasEmitidas.ashx?JSON=" + Json64(new { NumeroPoliza = "POL900002" }));
            // The export is requested from a fresh Sitio that never called Entrar, so it succeeds
            // only because the handler takes its filter from the JSON parameter; the reply must
            // have the xlsx content type.
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.StartsWith("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", r.Content.Headers.ContentType.ToString());
            // The body is decoded as UTF-8 and searched as text, so the policy numbers must appear
            // literally in the returned bytes; filtering by POL900002 must leave POL900001 out.
            var texto = Encoding.UTF8.GetString(Bytes(r));
            Assert.Contains("POL900002", texto);
            Assert.DoesNotContain("POL900001", texto);
        }

        [Fact]
        public void PolizaSeBuscaPorNumeroYMuestraSuDetalle()
        {
            var sitio = new Sitio().Entrar();
            // IdEmpresa 2 is sent with the number, yet the search must return exactly one policy,
            // POL900001.
            var propia = sitio.Servicio(Svc + "ObtienePolizas", new { NumeroPoliza = "POL900001", IdEmpresa = 2 });
            Assert.Equal(new[] { "POL900001" }, Numeros(propia["LstCatalogo"]));
            // Una póliza de otra empresa no aparece aunque el navegador mande su número.
            Assert.Empty(sitio.Servicio(Svc + "ObtienePolizas", new { NumeroPoliza = "POL900002" })["LstCatalogo"]);

            // The detail query returns an Elementos array; Single asserts that exactly one policy
            // matched the number.
            var detalle = sitio.Servicio(Svc + "ObtieneDetallePorPoliza", new { NumeroPoliza = "POL900001" });
            Assert.Equal("Juan Perez", (string)detalle["Elementos"].Single()["Asegurado"]);
        }

        [Fact]
        public void PolizasSeCancelanConElUsuarioDeLaSesionYSeReactivan()
        {
            var sitio = new Sitio().Entrar();
            // Two new policies are issued in this session, so the test neither depends on nor
            // alters the seed policies used by other tests.
            var numeros = new[] { EmitirPoliza(sitio), EmitirPoliza(sitio) };
            // The cancellable list may also hold other policies, so Subset only requires both new
            // numbers to be in it.
            Assert.Subset(Numeros(sitio.Servicio(Svc + "ObtienePolizaCancelar", new { })["Elementos"]).ToHashSet(), numeros.ToHashSet());
            // Takes the first cancellation reason from the catalogue; the test does not depend on
            // which reason it is.
            var motivo = (int)sitio.Servicio(Svc + "ListarMotivosCancelacion", new { })["LstCatalogo"][0]["IdMotivoCancelacion"];

            // IdUsuarioBaja 999 is sent on purpose: the checks below expect the stored cancelling
            // user to be 1, the session's user, for every cancelled policy.
            var baja = sitio.Servicio(Svc + "BajaPolizas", new { IdUsuarioBaja = 999, IdMotivoCancelacion = motivo, Polizas = numeros.Select(n => new { NumeroPoliza = n }) });
            Assert.Equal("00", (string)baja["ResponseCode"]);
            foreach (var n in numeros)
            {
                var poliza = sitio.Servicio(Svc + "ObtieneDetallePorPoliza", new { NumeroPoliza = n })["Elementos"].Single();
                Assert.Equal("Cancelada", (string)poliza["Estatus"]);
                Assert.Equal("1", (string)poliza["IdUsuarioBaja"]);
            }

            // Reactivation also receives IdUsuario 999, and the detail must then show status
            // Emitida with reactivating user 1.
            Assert.Equal("00", (string)sitio.Servicio(Svc + "ReactivarPoliza", new { NumeroPoliza = numeros[0], IdUsuario = 999 })["ResponseCode"]);
            var reactivada = sitio.Servicio(Svc + "ObtieneDetallePorPoliza", new { NumeroPoliza = numeros[0] })["Elementos"].Single();
            Assert.Equal("Emitida", (string)reactivada["Estatus"]);
            Assert.Equal("1", (string)reactivada["IdUsuarioReactivacion"]);
        }

        [Fact]
        public void CondicionesGeneralesSeGuardanConSuArchivo()
        {
            var sitio = new Sitio().Entrar();
            const string Mant = "Mantenimiento/Mantenimiento.svc/";
            // A GUID in "N" format (32 hex digits, no dashes) makes the name unique, so the Single
            // check on the listing cannot match records left by other runs.
            var nombre = "Condiciones " + Guid.NewGuid().ToString("N");
            // The edit permission is checked first; the remaining steps assume the session user
            // may edit conditions.
            Assert.Equal("00", (string)sitio.Servicio(Mant + "PermisoEditaCondiciones", new { })["ResponseCode"]);
            // IdCondicionGeneral 0 asks for a new record; the reply's Id is used by every later
            // call.
            var alta = sitio.Servicio(Mant + "ActualizaCatalogoCondicionesGenerales", new { IdCondicionGeneral = 0, Nombre = nombre, IdPrograma = 100 });
            Assert.Equal("00", (string)alta["ResponseCode"]);
            var id = (int)alta["Id"];

            // El archivo se sube con HdlArchivos; el registro queda con el nombre nuevo del archivo.
            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n% condiciones\n%%EOF\n");
            // Only PDF header and trailer markers are sent; objUrl names "condiciones.pdf",
            // matching the attached file's name, and objArchivos carries the record id as a JSON
            // string.
            var respuesta = JObject.Parse(Subir(sitio, "Handler/HdlArchivos.ashx", new { objUrl = "condiciones.pdf", objTipoCarga = "Condiciones", objArchivos = JsonConvert.SerializeObject(new { IdCondicionGeneral = id, Nombre = nombre }) }, ("condiciones.pdf", pdf)));
            Assert.Equal("00", (string)respuesta["ResponseCode"]);
            var guardada = sitio.Servicio(Mant + "ObtieneCondicionesGeneralesPorId", new { IdCondicionGeneral = id });
            Assert.Equal(nombre, (string)guardada["Nombre"]);
            // The stored file name must be a generated one: eight digits, underscore, six digits,
            // an optional underscore and number, then .pdf, e.g. 12345678_123456.pdf or
            // 12345678_123456_2.pdf.
            Assert.Matches(@"^\d{8}_\d{6}(_\d+)?\.pdf$", (string)guardada["UrlImagen"]);
            // Single with a predicate asserts that exactly one listed record has the unique name.
            Assert.Single(sitio.Servicio(Mant + "ListarCondicionesGenerales", new { })["LstCatalogo"], c => (string)c["Nombre"] == nombre);

            // Un archivo que no es el nombrado no se guarda y el registro no cambia.
            Assert.Equal("05", (string)JObject.Parse(Subir(sitio, "Handler/HdlArchivos.ashx", new { objUrl = "otro.pdf", objTipoCarga = "Condiciones", objArchivos = JsonConvert.SerializeObject(new { IdCondicionGeneral = id }) }, ("condiciones.pdf", pdf)))["ResponseCode"]);
            // After the rejected upload UrlImagen must still equal the value read after the first
            // upload.
            Assert.Equal((string)guardada["UrlImagen"], (string)sitio.Servicio(Mant + "ObtieneCondicionesGeneralesPorId", new { IdCondicionGeneral = id })["UrlImagen"]);

            // After deletion, reading the record back must answer "01" instead of "00".
            Assert.Equal("00", (string)sitio.Servicio(Mant + "EliminaCatalogoCondicionesGenerales", new { IdCondicionGeneral = id })["ResponseCode"]);
            Assert.Equal("01", (string)sitio.Servicio(Mant + "ObtieneCondicionesGeneralesPorId", new { IdCondicionGeneral = id })["ResponseCode"]);
        }

        /// <summary>Envía un formulario multipart como el del navegador (campos y archivos) y devuelve el cuerpo.</summary>
        internal static string Subir(Sitio sitio, string ruta, object campos, params (string nombre, byte[] datos)[] archivos)
        {
            // A new HttpClient shares the Sitio's cookie container, so the upload travels in the
            // same session; client and content are both disposed when the call returns.
            using (var cliente = new HttpClient(new HttpClientHandler { CookieContainer = sitio.Cookies }) { BaseAddress = new Uri(Sitio.Url) })
            using (var contenido = new MultipartFormDataContent())
            {
                // Each public property of the anonymous campos object becomes a string form field,
                // and a null campos adds none; names are wrapped in quotes as in the
                // Content-Disposition a browser sends.
                foreach (var p in campos?.GetType().GetProperties() ?? new System.Reflection.PropertyInfo[0])
                    contenido.Add(new StringContent(p.GetValue(campos).ToString()), "\"" + p.Name + "\"");
                // Files are named archivo0, archivo1 and so on by position, each sent as
                // application/octet-stream with its quoted file name.
                for (int i = 0; i < archivos.Length; i++)
                {
                    var parte = new ByteArrayContent(archivos[i].datos);
                    parte.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    parte.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"archivo" + i + "\"", FileName = "\"" + archivos[i].nombre + "\"" };
                    contenido.Add(parte);
                }
                // Blocks on the POST and the body read; a non-200 status fails the test with the
                // route, numeric status and body in the message, otherwise the raw body is
                // returned for the caller to parse.
                var r = cliente.PostAsync(ruta, contenido).Result;
                var texto = r.Content.ReadAsStringAsync().Result;
                Assert.True(r.StatusCode == HttpStatusCode.OK, ruta + ": " + (int)r.StatusCode + " " + texto);
                return texto;
            }
        }
    }
}
