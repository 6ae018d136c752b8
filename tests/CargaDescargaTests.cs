/*
 * Tests the download and bulk-load handlers, the cascading filter lists, and the image,
 * company-file and PDF-template uploads, all over HTTP through Sitio. Descargar puts a JSON
 * filter, encoded by ConsultasTests.Json64, in a handler's query string, requires 200 OK and
 * returns the body as UTF-8 text. UsuariosDeLaBitacora builds on Descargar to read the server's
 * log as CSV, and the catalog tests reuse it. Cargar posts in-memory CSV files to the load handler
 * and parses the JSON reply. Most tests open a session with Entrar first, but Descargar and the
 * PDF download use a new Sitio without calling Entrar.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>Cargas y descargas (Descarga.svc y sus handlers), filtros en cascada y archivos subidos al sitio.</summary>
    public class CargaDescargaTests
    {
        /// <summary>
        /// Prefix for the download and load service operations.
        /// </summary>
        const string Des = "CargaDescarga/Descarga.svc/";
        /// <summary>
        /// Prefix for the maintenance operations used by the cascading lists and the company and
        /// template records.
        /// </summary>
        const string Mant = "Mantenimiento/Mantenimiento.svc/";

        /// <summary>
        /// The response comes back through r so callers can inspect headers such as Content-Type
        /// and Content-Disposition. A status other than 200 fails the test before any decoding.
        /// </summary>
        static string Descargar(string ruta, object json, out HttpResponseMessage r)
        {
            r = new Sitio().Get("Handler/" + ruta + "?JSON=" + ConsultasTests.Json64(json));
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            return Encoding.UTF8.GetString(ConsultasTests.Bytes(r));
        }

        /// <summary>Usuario que la bitácora del servidor registra en cada llamada a la operación.</summary>
        internal static string[] UsuariosDeLaBitacora(string operacion)
        {
            // Lines are split on CRLF with empty entries dropped, so a trailing newline adds no
            // row. The first line is the header.
            var bitacora = Descargar("HdlObtieneBitacoraGlobal.ashx", new { }, out _).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The column is found by its name in the header, not by a fixed position. If the
            // header has no IdUsuario, IndexOf returns -1 and indexing the split rows below
            // throws.
            var columna = bitacora[0].Split(',').ToList().IndexOf("IdUsuario");
            // A row matches only when its first field is exactly the operation name. The trailing
            // comma means "EliminaCatalogo," does not match rows that start with
            // "EliminaCatalogoTipoSeguro,".
            return bitacora.Where(l => l.StartsWith(operacion + ",")).Select(l => l.Split(',')[columna]).ToArray();
        }

        /// <summary>
        /// Each (name, csv) pair becomes an uploaded file with its text encoded as UTF-8. The
        /// second argument to Subir is null.
        /// </summary>
        static JObject Cargar(Sitio sitio, params (string nombre, string csv)[] archivos) =>
            JObject.Parse(ConsultasTests.Subir(sitio, "Handler/HdlCarga.ashx", null, archivos.Select(a => (a.nombre, Encoding.UTF8.GetBytes(a.csv))).ToArray()));

        [Fact]
        public void TablasSeListanYSeExportanUnaYVarias()
        {
            var sitio = new Sitio().Entrar();
            // Exactly two tables, in this order. The next assertions show that IdTabla 1 is
            // Marcas.
            Assert.Equal(new[] { "Marcas", "Paquetes" }, sitio.Servicio(Des + "ObtieneTablas", new { })["LstCatalogo"].Select(t => (string)t["Nombre"]));
            Assert.Equal(2, sitio.Servicio(Des + "ObtieneTablasDescargaVarios", null)["LstCatalogo"].Count());
            Assert.Equal("Marcas", (string)sitio.Servicio(Des + "ObtieneTablaPorId", new { IdTabla = 1 })["Nombre"]);

            var una = Descargar("HdlDescargaTabla.ashx", new { IdTabla = 1 }, out var r);
            // The content type is the spreadsheet type even though the file name ends in .csv, and
            // the assertions check both exactly as returned.
            Assert.StartsWith("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", r.Content.Headers.ContentType.ToString());
            Assert.Contains("filename=Marcas.csv", r.Content.Headers.GetValues("Content-Disposition").Single());
            Assert.Contains("Ford", una);
            // Ford appears in table 1's export and Amplia does not. Amplia appears once tables 1
            // and 2 are exported together, so a single-table export must contain only that table's
            // rows.
            Assert.DoesNotContain("Amplia", una);

            var varias = Descargar("DescargaTablas.ashx", new { LstTablas = new[] { 1, 2 } }, out r);
            Assert.Contains("Ford", varias);
            Assert.Contains("Amplia", varias);

            // Una tabla que no existe: el servidor no contesta "00" y el handler responde vacío.
            Assert.Equal("", Descargar("HdlDescargaTabla.ashx", new { IdTabla = 999 }, out r));
        }

        [Fact]
        public void CargaMasivaCargaLoBuenoDaSuEstadoYRechazaLoMalo()
        {
            var sitio = new Sitio().Entrar();
            var carga = Cargar(sitio, ("ColoresCarga.csv", "Nombre,Clave\r\nRojo,R\r\nAzul,A\r\n"));
            // The load handler answers with 200 or 400 in ResponseCode, unlike the 00 and 01 the
            // services use.
            Assert.Equal("200", (string)carga["ResponseCode"]);
            var idCarga = (int)carga["idCarga"];
            Assert.True(idCarga > 0);

            var estado = sitio.Servicio(Des + "EstadoCarga", new { idCarga });
            Assert.Equal("00", (string)estado["ResponseCode"]);
            // The status line names the file, the data-row count and the target table. Here the
            // count is 2: Rojo and Azul after the header.
            Assert.Contains("ColoresCarga.csv: 2 filas cargadas en ColorCarga", estado["responses"].Select(x => (string)x));
            Assert.Equal("00", (string)sitio.Servicio(Des + "VerificaTablaErrores", new { idCarga })["ResponseCode"]);

            var mala = Cargar(sitio, ("ColoresMalos.csv", "Nombre,Clave\r\nRojo,R,sobra\r\n"));
            Assert.Equal("400", (string)mala["ResponseCode"]);
            Assert.Contains("Línea 2: tiene 3 campos y el encabezado 2 (ColoresMalos.csv)", mala["responses"].Select(x => (string)x));

            // Un archivo bueno después de uno malo no hace que la carga siga.
            var mezcla = Cargar(sitio, ("ColoresMalos.csv", "Nombre,Clave\r\nRojo,R,sobra\r\n"), ("ColoresBuenos.csv", "Nombre,Clave\r\nVerde,V\r\n"));
            Assert.Equal("400", (string)mezcla["ResponseCode"]);
            // An idCarga of 0 and a single message show that processing stopped at the first bad
            // file. The good second file added no message.
            Assert.Equal(0, (int)mezcla["idCarga"]);
            Assert.Single(mezcla["responses"]);
        }

        [Fact]
        public void ErroresDeCargaSeVerificanYSeDescargan()
        {
            var sitio = new Sitio().Entrar();
            // The load succeeds with two rows, but only the IdPrograma 999 row fails the lookup,
            // so one error is recorded.
            var idCarga = (int)Cargar(sitio, ("ColoresPrograma.csv", "Nombre,IdPrograma\r\nRojo,100\r\nAzul,999\r\n"))["idCarga"];
            var verifica = sitio.Servicio(Des + "VerificaTablaErrores", new { idCarga });
            Assert.Equal("01", (string)verifica["ResponseCode"]);
            // The count in the message comes straight from the error rows, so for load 42 the text
            // would be "La carga 42 tiene 1 errores".
            Assert.Equal($"La carga {idCarga} tiene 1 errores", (string)verifica["Mensaje"]);

            var errores = Descargar("HdlDescargaTablaErrores.ashx", new { idCarga }, out var r);
            // The errors file name embeds the load id, so load 42 downloads as
            // Errores_Carga42.csv.
            Assert.Contains("filename=Errores_Carga" + idCarga + ".csv", r.Content.Headers.GetValues("Content-Disposition").Single());
            Assert.Contains("ColoresPrograma.csv,IdPrograma 999 no existe en Programa", errores);
        }

        [Fact]
        public void DatosDeConfiguracionSeEliminanConElUsuarioDeLaSesion()
        {
            var sitio = new Sitio().Entrar();
            Assert.Equal("200", (string)Cargar(sitio, ("DatosConfiguracion.csv", "IdPrograma,Clave\r\n100,CONF\r\n"))["ResponseCode"]);
            // The first delete for program 100 answers 00, and repeating it answers 01 because the
            // loaded row is gone.
            Assert.Equal("00", (string)sitio.Servicio(Des + "EliminaDatosConfiguracion", new { IdPrograma = 100, IdUsuario = 999 })["ResponseCode"]);
            Assert.Equal("01", (string)sitio.Servicio(Des + "EliminaDatosConfiguracion", new { IdPrograma = 100 })["ResponseCode"]);

            // La bitácora del servidor registra la eliminación con el usuario de la sesión.
            var usuarios = UsuariosDeLaBitacora("EliminaDatosConfiguracion");
            Assert.NotEmpty(usuarios);
            // Each logged row for the operation must show user 1, not the 999 sent. The NotEmpty
            // check above keeps All from passing vacuously on zero rows.
            Assert.All(usuarios, u => Assert.Equal("1", u));
        }

        [Fact]
        public void FiltrosEnCascadaUsanLaEmpresaDeLaSesion()
        {
            var sitio = new Sitio().Entrar();
            // Puts company 2 and the ids 20, 200, 2000 and 20000 into the session through
            // CotizacionTests.Contexto before any list is requested.
            CotizacionTests.Contexto(sitio, 2, 20, 200, 2000, 20000);
            // Cada lista trae lo elegido en el paso anterior (sí) y no lo de la otra rama (no).
            void Lista(string op, object filtro, string campo, string si, string no)
            {
                // Reads the named field of each LstCatalogo item as a string, so ids are compared
                // as text such as "21".
                var ids = sitio.Servicio(Mant + op, filtro)["LstCatalogo"].Select(x => (string)x[campo]).ToList();
                Assert.Contains(si, ids);
                Assert.DoesNotContain(no, ids);
            }

            // La empresa 1 que manda el navegador se reemplaza por la 2 de la sesión.
            Lista("ListarEmisorPorUsuario", new { IdEmpresa = 1 }, "IdEmisor", "21", "10");
            // Each step sends an id from the company-2 branch and expects its child, not a child
            // from the other branch. For example, emisor 20 gives program 200 but not 210.
            Lista("ListarProgramasPorEmisor", new { IdEmisor = 20 }, "IdPrograma", "200", "210");
            // IdEmpresa 1 is sent here as well and must again give way to the session's company:
            // brand 2000 appears and 1000 does not.
            Lista("ListarMarcasPorAseguradora", new { IdPrograma = 200, IdEmpresa = 1 }, "IdMarca", "2000", "1000");
            Lista("ListarVehiculoEstadoPorMarca", new { IdMarca = 2000 }, "IdVehiculoEstado", "2", "1");
            Lista("ListarSubmarcaPorVehiculoEstado", new { IdMarca = 2000 }, "IdVehiculo", "2", "1");
            Lista("ListarModeloPorAnio", new { IdVehiculo = 2, IdAnio = 1 }, "IdModelo", "2", "1");
            // These five lists only have to answer 00, and their contents aren't checked.
            foreach (var op in new[] { "ListarAseguradorasPorPrograma", "ListarAnioPorSubmarca", "ListarHomologacionPorAnio", "ListarSubramoPorHomologacion", "ListarUsoPorSubramo" })
                Assert.Equal("00", (string)sitio.Servicio(Mant + op, new { IdVehiculo = 2 })["ResponseCode"]);
            // With FallaBackend set, the list answers 01 instead of a catalog.
            Assert.Equal("01", (string)sitio.Servicio(Mant + "ListarEmisorPorUsuario", new { FallaBackend = true })["ResponseCode"]);
        }

        [Fact]
        public void ImagenesSeSubenConSuNombreYSeRechazaLoQueNoEsImagen()
        {
            var sitio = new Sitio().Entrar();
            // PNG bytes held in base64. The same bytes are compared after they are read back from
            // the site.
            var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==");
            // Catalog 1 stores into Archivos/Imagenes and catalog 2 into Archivos/Aseguradoras.
            // Each upload is read back from its own folder under the returned name.
            foreach (var (catalogo, carpeta) in new[] { ("1", "Archivos/Imagenes/"), ("2", "Archivos/Aseguradoras/") })
            {
                var subida = JObject.Parse(ConsultasTests.Subir(sitio, "Handler/HdlCargarImagen.ashx?catalogo=" + catalogo, null, ("logo.png", png)));
                // This handler's reply is read under the key ReponseCode, which differs from the
                // ResponseCode key used elsewhere.
                Assert.Equal("00", (string)subida["ReponseCode"]);
                var nombre = (string)subida["Mensaje"];
                // Accepts logo.png, or logo with a numeric suffix such as logo_3.png.
                Assert.Matches(@"^logo(_\d+)?\.png$", nombre);
                Assert.Equal(png, ConsultasTests.Bytes(sitio.Get(carpeta + nombre)));
            }

            var texto = JObject.Parse(ConsultasTests.Subir(sitio, "Handler/HdlCargarImagen.ashx?catalogo=1", null, ("nota.txt", Encoding.ASCII.GetBytes("hola"))));
            // A rejected file gets neither field in the reply, so both casts give null.
            Assert.Null((string)texto["ReponseCode"]);
            Assert.Null((string)texto["Mensaje"]);
            // Un dibujo SVG es un documento que el navegador ejecuta, no una imagen que se guarde.
            var svg = JObject.Parse(ConsultasTests.Subir(sitio, "Handler/HdlCargarImagen.ashx?catalogo=1", null, ("dibujo.svg", Encoding.ASCII.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\"/>"))));
            // The SVG upload is refused the same way as the text file.
            Assert.Null((string)svg["ReponseCode"]);
        }

        [Fact]
        public void ArchivosDeLaEmpresaActualizanSuImagenYSuCargador()
        {
            var sitio = new Sitio().Entrar();
            // IdEmpresa 0 creates a company, and a GUID in the name keeps runs distinct.
            var alta = sitio.Servicio(Mant + "ActualizaEmpresaCatalogo", new { IdEmpresa = 0, Nombre = "Empresa " + Guid.NewGuid().ToString("N") });
            Assert.Equal("00", (string)alta["ResponseCode"]);
            var id = (int)alta["Id"];

            // objUrl and objUrlCargador name the two uploaded parts, objTipoCarga selects the
            // company target, and objArchivos carries the company id as a JSON string.
            var respuesta = JObject.Parse(ConsultasTests.Subir(sitio, "Handler/HdlArchivos.ashx",
                new { objUrl = "logo.png", objUrlCargador = "cargador.gif", objTipoCarga = "Empresa", objArchivos = JsonConvert.SerializeObject(new { IdEmpresa = id }) },
                ("logo.png", new byte[] { 1, 2, 3 }), ("cargador.gif", new byte[] { 4, 5, 6 })));
            Assert.Equal("00", (string)respuesta["ResponseCode"]);
            var empresa = sitio.Servicio(Mant + "ObtenerEmpresaPorId", new { IdEmpresa = id });
            // Stored names are rebuilt as 8 digits, an underscore, 6 digits, an optional numeric
            // suffix and the original extension, for example 12345678_123456.png.
            Assert.Matches(@"^\d{8}_\d{6}(_\d+)?\.png$", (string)empresa["UrlImagen"]);
            Assert.Matches(@"^\d{8}_\d{6}(_\d+)?\.gif$", (string)empresa["UrlImagenCargador"]);

            // Un archivo que no es imagen ni PDF no se guarda y la empresa conserva su imagen.
            Assert.Equal("05", (string)JObject.Parse(ConsultasTests.Subir(sitio, "Handler/HdlArchivos.ashx",
                new { objUrl = "notas.txt", objTipoCarga = "Empresa", objArchivos = JsonConvert.SerializeObject(new { IdEmpresa = id }) }, ("notas.txt", new byte[] { 7 })))["ResponseCode"]);
            // The image URL read before the rejected upload must be unchanged afterwards.
            Assert.Equal((string)empresa["UrlImagen"], (string)sitio.Servicio(Mant + "ObtenerEmpresaPorId", new { IdEmpresa = id })["UrlImagen"]);
        }

        [Fact]
        public void PlantillaPdfSeSubeYSeDescargaIntacta()
        {
            var sitio = new Sitio().Entrar();
            // The unique file name is what links the upload and the download to this template.
            var archivo = "Plantilla" + Guid.NewGuid().ToString("N") + ".pdf";
            var alta = sitio.Servicio(Mant + "ActualizaPlantillaPoliza", new { IdPlantillaPoliza = 0, Nombre = "Plantilla de prueba", NombreArchivo = archivo, IdPrograma = 100 });
            Assert.Equal("00", (string)alta["ResponseCode"]);

            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n% plantilla de prueba\n%%EOF\n");
            // Only the file is sent, so the handler has to match it to the template through its
            // name.
            Assert.Equal("00", (string)JObject.Parse(ConsultasTests.Subir(sitio, "Handler/HdlCargarPlantillaPdf.ashx", null, (archivo, pdf)))["ReponseCode"]);

            // The template is fetched by the id its creation returned, on a new Sitio without
            // Entrar.
            var r = new Sitio().Get("Handler/HdlDescargaPlantillaPdf.ashx?JSON=" + ConsultasTests.Json64(new { IdPlantillaPoliza = (int)alta["Id"] }));
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            Assert.Contains("filename=" + archivo, r.Content.Headers.GetValues("Content-Disposition").Single());
            // The downloaded bytes must equal the uploaded ones exactly.
            Assert.Equal(pdf, ConsultasTests.Bytes(r));
        }
    }
}
