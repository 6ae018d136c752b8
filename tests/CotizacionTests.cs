/*
 * Integration tests for car and life quotes, policy issue, client capture, PDF downloads, resuming
 * and cancelling quotes, and bank direct debit. Tests drive a Sitio session through the
 * Cotizacion, Cliente and Catalogos services and check ResponseCode values: "00" for success, "01"
 * for backend failures or missing session data, "S01" when there is no session. Several tests
 * depend on state the server keeps in the session: issuing stores the quote, client capture stores
 * the policies, and opening Cotizar.aspx clears them. Emitir is also used by ConsultasTests to
 * create fresh policies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>Cotización de autos y vida, emisión, cliente, documentos, consulta, cancelación y domiciliación.</summary>
    public class CotizacionTests
    {
        /// <summary>
        /// Relative prefixes of the three services; operation names are appended to them.
        /// </summary>
        const string Cot = "Cotizacion/Cotizacion.svc/";
        const string Cli = "Cotizacion/Cliente.svc/";
        const string Cat = "Cotizacion/Catalogos.svc/";

        /// <summary>
        /// Encodes a number the way the download handlers take their ids: its decimal text as ASCII
        /// bytes, then Base64, e.g. 1 becomes "MQ==".
        /// </summary>
        static string B64(long n) => Convert.ToBase64String(Encoding.ASCII.GetBytes(n.ToString()));

        /// <summary>
        /// Requests a quote, using a SumaAsegurada of 100000 when no request is given, and fails
        /// the test unless the reply is "00".
        /// </summary>
        static JObject Cotizar(Sitio sitio, object solicitud = null)
        {
            var res = sitio.Servicio(Cot + "Cotizar", solicitud ?? new { SumaAsegurada = 100000 });
            Assert.Equal("00", (string)res["ResponseCode"]);
            return res;
        }

        /// <summary>
        /// Sets the session's company, issuer, program, brand and distributor through
        /// SeteaDistribuidor and asserts success; later calls on the same Sitio run in that
        /// context.
        /// </summary>
        internal static void Contexto(Sitio sitio, int empresa, int emisor, int programa, int marca, int distribuidor) =>
            Assert.Equal("00", (string)sitio.Servicio("General/Usuarios.svc/SeteaDistribuidor",
                new { IdEmpresa = empresa, IdEmisor = emisor, IdPrograma = programa, IdMarca = marca, IdDistribuidor = distribuidor })["ResponseCode"]);

        /// <summary>
        /// Downloads a document and checks that it is a PDF containing the given text: status 200,
        /// media type application/pdf, a %PDF header and the text somewhere in the bytes.
        /// </summary>
        static void Descargar(Sitio sitio, string ruta, string contiene)
        {
            var r = sitio.Get(ruta);
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Equal("application/pdf", r.Content.Headers.ContentType?.MediaType);
            var pdf = r.Content.ReadAsByteArrayAsync().Result;
            // ISO-8859-1 maps every byte to exactly one character, so arbitrary PDF bytes decode
            // without loss and accented expected text matches where the PDF stores it as single
            // Latin-1 bytes.
            var texto = Encoding.GetEncoding("ISO-8859-1").GetString(pdf);
            Assert.StartsWith("%PDF", texto);
            Assert.Contains(contiene, texto);
        }

        /// <summary>Cotiza un auto en la sesión y emite la póliza del primer resultado.</summary>
        internal static (JObject cot, JObject poliza) Emitir(Sitio sitio)
        {
            // Issues the quote's first package: the quote id is read as long for
            // IdCotizacionGenera and the package id comes from Elementos[0]; both replies are
            // returned so callers can compare quote and policy.
            var cot = Cotizar(sitio);
            var poliza = sitio.Servicio(Cot + "EmitePoliza", new { IdCotizacionGenera = (long)cot["IdCotizacion"], IdCotizacionDatos = (int)cot["Elementos"][0]["IdCotizacionDatos"] });
            Assert.Equal("00", (string)poliza["ResponseCode"]);
            return (cot, poliza);
        }

        static JObject CapturarCliente(Sitio sitio, string nombre)
        {
            // IdCotizacion 0 is sent with a generic RFC; the tests expect the service to link the
            // client to the quote and policy held in the session.
            var res = sitio.Servicio(Cli + "InsertaOActualiza", new { IdCotizacion = 0, Nombre = nombre, RFC = "XAXX010101000" });
            Assert.Equal("00", (string)res["ResponseCode"]);
            return res;
        }

        [Fact]
        public void CotizacionAutoSellaLaSesionSeGuardaYDescargaSuPdf()
        {
            var sitio = new Sitio().Entrar();
            // El navegador manda otra cadena y otro usuario: la cotización lleva los de la sesión.
            var cot = Cotizar(sitio, new { IdEmpresa = 2, IdEmisor = 20, IdPrograma = 200, IdMarca = 2000, IdDistribuidor = 20001, IdUsuario = 999, SumaAsegurada = 100000 });
            var resultados = (JArray)cot["Elementos"];
            // Three packages are expected; sorting the names makes the check independent of the
            // order the service returns them in.
            Assert.Equal(new[] { "Amplia", "Limitada", "Responsabilidad Civil" }, resultados.Select(x => (string)x["NombrePaquete"]).OrderBy(x => x));
            foreach (var r in resultados)
                Assert.Equal(new[] { 1, 10, 100, 1000, 10000, 1 }, new[] { "IdEmpresa", "IdEmisor", "IdPrograma", "IdMarca", "IdDistribuidor", "IdUsuario" }.Select(c => (int)r[c]));
            // With SumaAsegurada 100000 the Amplia package must be priced at exactly 7000.
            Assert.Equal(7000m, (decimal)resultados.First(x => (string)x["NombrePaquete"] == "Amplia")["PrimaNeta"]);

            var idCotizacion = (int)cot["IdCotizacion"];
            // Saving with template 1 yields a single file named after the quote number plus
            // "_Caratula".
            var guardada = sitio.Servicio(Cot + "GuardaCotizacion", new { IdCotizacion = idCotizacion, IdPlantillaNombre = 1 });
            Assert.Equal("00", (string)guardada["ResponseCode"]);
            Assert.Equal((string)cot["NumeroCotizacion"] + "_Caratula", (string)guardada["Elementos"].Single()["NombreArchivo"]);
            // FallaBackend makes the service reply "01"; the same flag drives the failure checks
            // at the end of this class.
            Assert.Equal("01", (string)sitio.Servicio(Cot + "GuardaCotizacion", new { IdCotizacion = idCotizacion, FallaBackend = true })["ResponseCode"]);

            // The handler receives both ids Base64-encoded through B64, and the PDF must contain
            // the quote number followed by the template name.
            Descargar(sitio, $"Handler/HdlDescargaCotizacion.ashx?IdCotizacion={B64(idCotizacion)}&IdPlantillaNombre={B64(1)}",
                "Cotización " + (string)cot["NumeroCotizacion"] + " - Caratula");
        }

        [Fact]
        public void CotizacionVidaYSusTiposDePagoPropios()
        {
            var sitio = new Sitio().Entrar();
            // The life quote is asked for program 200 with the same insured sum.
            var vida = sitio.Servicio(Cot + "CotizarVida", new { IdPrograma = 200, SumaAsegurada = 100000 });
            Assert.Equal("00", (string)vida["ResponseCode"]);
            var planes = (JArray)vida["Elementos"];
            Assert.Equal(new[] { "Vida Deudor", "Vida Plus Norte" }, planes.Select(x => (string)x["NombrePaquete"]).OrderBy(x => x));
            // Each plan must come back with a positive life-specific data id.
            Assert.All(planes, p => Assert.True((int)p["IdCotizacionDatosVida"] > 0));
            Assert.Equal(1100m, (decimal)planes.First(x => (string)x["NombrePaquete"] == "Vida Deudor")["PrimaNeta"]);

            // Los tipos de pago de vida no son los de daños.
            var pagosVida = ((JArray)sitio.Servicio(Cat + "ListarTipoPagoVida", new { })["LstCatalogo"]).Select(x => (string)x["Nombre"]).ToList();
            var pagosDanios = ((JArray)sitio.Servicio(Cat + "ListarTipoPagoDanios", new { })["LstCatalogo"]).Select(x => (string)x["Nombre"]).ToList();
            // Each list must include its own marker entry and exclude the other's, so swapping the
            // two catalogues would fail.
            Assert.Contains("Prima unica", pagosVida);
            Assert.DoesNotContain("Semestral", pagosVida);
            Assert.Contains("Semestral", pagosDanios);
            Assert.DoesNotContain("Prima unica", pagosDanios);
        }

        [Fact]
        public void EmisionCapturaDelClienteYDocumentosDeLaPoliza()
        {
            var sitio = new Sitio().Entrar();
            // Issuing in this session also stores the quote there, which the client screen relies
            // on below.
            var (cot, poliza) = Emitir(sitio);
            var numeroPoliza = (string)poliza["NumeroPoliza"];
            Assert.StartsWith("POL", numeroPoliza);

            // La página del cliente toma la cotización que la emisión dejó en la sesión.
            var pantalla = sitio.Servicio(Cli + "CargaPantalla", new { IdCotizacion = 1 });
            Assert.Equal("00", (string)pantalla["ResponseCode"]);
            Assert.Equal((string)cot["NumeroCotizacion"], (string)pantalla["NumeroCotizacion"]);

            // Capturing the client must report the issued policy, and reading the client back by
            // its id must return the same name and the quote's id.
            var cliente = CapturarCliente(sitio, "Ana Torres");
            Assert.Equal(numeroPoliza, (string)cliente["Elementos"].Single()["NumeroPoliza"]);
            var leido = sitio.Servicio(Cli + "Obtener", new { IdCliente = (int)cliente["IdCliente"] });
            Assert.Equal("00", (string)leido["ResponseCode"]);
            Assert.Equal("Ana Torres", (string)leido["Nombre"]);
            Assert.Equal((int)cot["IdCotizacion"], (int)leido["IdCotizacion"]);

            // Sin IdPoliza, la lista de carátulas sale de las pólizas que la captura dejó en la sesión.
            var caratulas = sitio.Servicio(Cot + "ObtieneListaCaratulas", new { IdPoliza = 0 });
            Assert.Equal("00", (string)caratulas["ResponseCode"]);
            Assert.Equal(numeroPoliza, (string)caratulas["Elementos"].Single()["NumeroPoliza"]);

            // The logged-in download must contain the cover title text with the policy number.
            Descargar(sitio, $"Handler/HdlDescargaPoliza.ashx?IdPoliza={B64((int)poliza["IdPoliza"])}&IdPlantillaNombre={B64(1)}",
                "Carátula de la póliza " + numeroPoliza + " - Caratula");
            // Sin sesión la carátula no se entrega: se pide iniciar sesión.
            var anonimo = new Sitio().Get($"Handler/HdlDescargaPoliza.ashx?IdPoliza={B64((int)poliza["IdPoliza"])}&IdPlantillaNombre={B64(1)}");
            // Without Entrar the handler answers 302 Found, redirecting to the login page instead
            // of sending the PDF.
            Assert.Equal(HttpStatusCode.Found, anonimo.StatusCode);
            Assert.EndsWith("Usuarios/Login.aspx", anonimo.Headers.Location.ToString());
        }

        [Fact]
        public void CotizarVaciaLaSesionYLaListaDeCaratulasTomaLaPolizaPedida()
        {
            var sitio = new Sitio().Entrar();
            var (_, poliza) = Emitir(sitio);
            CapturarCliente(sitio, "Luis Rios");
            // Opening the quote page clears the quote and policies held in the session, so both
            // session-based calls below answer "01".
            Assert.Equal(HttpStatusCode.OK, sitio.Get("Cotizacion/Cotizar.aspx").StatusCode);

            Assert.Equal("01", (string)sitio.Servicio(Cot + "ObtieneListaCaratulas", new { IdPoliza = 0 })["ResponseCode"]);
            Assert.Equal("01", (string)sitio.Servicio(Cli + "CargaPantalla", new { IdCotizacion = 1 })["ResponseCode"]);
            // Passing the policy id explicitly, with EsDanios set, still finds the policy once the
            // session data is gone.
            var caratulas = sitio.Servicio(Cot + "ObtieneListaCaratulas", new { IdPoliza = (int)poliza["IdPoliza"], EsDanios = true });
            Assert.Equal("00", (string)caratulas["ResponseCode"]);
            Assert.Equal((string)poliza["NumeroPoliza"], (string)caratulas["Elementos"].Single()["NumeroPoliza"]);
        }

        [Fact]
        public void ConsultaYReanudaUnaCotizacionDeOtroDistribuidor()
        {
            var sitio = new Sitio().Entrar();
            // Switches to company 2's chain before quoting, so the quote belongs to distributor
            // 20001.
            Contexto(sitio, 2, 20, 200, 2000, 20001);
            var cot = Cotizar(sitio);
            var numero = (string)cot["NumeroCotizacion"];
            var hallada = sitio.Servicio(Cot + "ListarCotizaciones", new { NumeroCotizacion = numero });
            // The quote can be found by its number while the session is in the quote's own
            // context.
            Assert.Equal((int)cot["IdCotizacion"], (int)hallada["Elementos"].Single()["IdCotizacion"]);

            // Con la empresa 1 elegida la búsqueda no la ve; reanudarla lleva la sesión a su distribuidor.
            Contexto(sitio, 1, 10, 100, 1000, 10000);
            Assert.Empty((JArray)sitio.Servicio(Cot + "ListarCotizaciones", new { NumeroCotizacion = numero, IdEmpresa = 2 })["Elementos"]);
            // Loading the quote's parameters moves the session to the quote's chain, which
            // ObtenerDatosMaster then reports as the selected company, issuer, program, brand and
            // distributor.
            var parametros = sitio.Servicio(Cot + "ObtieneParametrosCotizacion", new { IdCotizacionGenera = (long)cot["IdCotizacion"] });
            Assert.Equal("00", (string)parametros["ResponseCode"]);
            var master = sitio.Servicio("General/Usuarios.svc/ObtenerDatosMaster", new { });
            Assert.Equal(new[] { 2, 20, 200, 2000, 20001 }, new[] { "EmpresaSeleccionada", "EmisorSeleccionado", "ProgramaSeleccionado", "MarcaSeleccionada", "DistribuidorSeleccionado" }.Select(c => (int)master[c]["Id"]));

            // The first package's results can be read back and keep its package name.
            var resultados = sitio.Servicio(Cot + "ObtieneDatosResultados", new { IdCotizacionDatos = (int)cot["Elementos"][0]["IdCotizacionDatos"] });
            Assert.Equal("00", (string)resultados["ResponseCode"]);
            Assert.Equal((string)cot["Elementos"][0]["NombrePaquete"], (string)resultados["NombrePaquete"]);
        }

        [Fact]
        public void CancelaUnaCotizacion()
        {
            var sitio = new Sitio().Entrar();
            // The cancellation page must load for a logged-in session.
            Assert.Equal(HttpStatusCode.OK, sitio.Get("Cotizacion/Cancelar.aspx").StatusCode);
            var cot = Cotizar(sitio);
            // After deletion the quote is no longer listed, and deleting it a second time answers
            // "01".
            Assert.Equal("00", (string)sitio.Servicio(Cot + "EliminaCotizacion", new { IdCotizacion = (int)cot["IdCotizacion"] })["ResponseCode"]);
            Assert.Empty((JArray)sitio.Servicio(Cot + "ListarCotizaciones", new { NumeroCotizacion = (string)cot["NumeroCotizacion"] })["Elementos"]);
            Assert.Equal("01", (string)sitio.Servicio(Cot + "EliminaCotizacion", new { IdCotizacion = (int)cot["IdCotizacion"] })["ResponseCode"]);
        }

        [Fact]
        public void DomiciliacionDelBancoSoloConCodigo001()
        {
            var sitio = new Sitio().Entrar();
            var numero = (string)Emitir(sitio).poliza["NumeroPoliza"];
            // banco is a separate Sitio without Entrar that posts to the bank result page; the
            // logged-in sitio is used only to read the direct debit.
            var banco = new Sitio();
            JObject Domiciliacion() => sitio.Servicio(Cot + "Domiciliacion", new { NumeroPoliza = numero });

            // Otro código no registra la domiciliación; "001" sí, con el número de la póliza.
            var r = banco.Enviar("frmRecibeRes.aspx", new Dictionary<string, string> { ["pol"] = numero + "-002" }, "");
            Assert.Contains("window.close()", banco.Texto(r));
            Assert.Null(Domiciliacion()["Domiciliacion"]);

            // With code 001 the same post stores the direct debit under that policy number.
            r = banco.Enviar("frmRecibeRes.aspx", new Dictionary<string, string> { ["pol"] = numero + "-001" }, "");
            Assert.Contains("window.close()", banco.Texto(r));
            var dom = Domiciliacion();
            Assert.Equal(numero, (string)dom["Domiciliacion"]["NumeroPoliza"]);
            // The flag is compared lower-cased because Json.NET gives "True" when a boolean token
            // is cast to string, while a string value would read "true".
            Assert.Equal("true", ((string)dom["Domiciliada"]).ToLowerInvariant());
        }

        [Fact]
        public void SinSesionS01YConFallaDelBackend01()
        {
            var anonimo = new Sitio();
            // Each listed operation must answer "S01" to a Sitio that never called Entrar, even
            // with an empty request.
            foreach (var ruta in new[] { Cot + "EmitePoliza", Cot + "GuardaCotizacion", Cot + "ObtieneListaCaratulas", Cot + "ObtieneParametrosCotizacion",
                Cot + "CotizarVida", Cot + "Domiciliacion", Cli + "CargaPantalla", Cli + "InsertaOActualiza", Cat + "ListarTipoPagoVida" })
                Assert.Equal("S01", (string)anonimo.Servicio(ruta, new { })["ResponseCode"]);

            var sitio = new Sitio().Entrar();
            var cot = Cotizar(sitio);
            // With a session, FallaBackend must turn these calls and the quote listing into "01".
            foreach (var ruta in new[] { Cot + "EmitePoliza", Cot + "ObtieneParametrosCotizacion" })
                Assert.Equal("01", (string)sitio.Servicio(ruta, new { IdCotizacionGenera = (long)cot["IdCotizacion"], FallaBackend = true })["ResponseCode"]);
            Assert.Equal("01", (string)sitio.Servicio(Cot + "ListarCotizaciones", new { FallaBackend = true })["ResponseCode"]);
        }
    }
}
