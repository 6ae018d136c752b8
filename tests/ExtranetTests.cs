/*
 * Integration tests for the Extranet screens: the public pending-policy lookup and its PDF,
 * renewal, account statement and operational reports, distributor data and contact, and the global
 * log export. Most report calls ask for distributor 20000 under their own parameter name, and
 * SoloDelDistribuidorDeLaSesion checks that the reply still holds only the session distributor's
 * policies. Visit counters, catalogues and handlers are checked by ResponseCode or content, and
 * policy numbers and response bytes are read with the ConsultasTests helpers.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>Pantallas de Extranet: reportes (IFReportes.svc), datos del distribuidor, póliza pendiente y bitácora.</summary>
    public class ExtranetTests
    {
        const string Rep = "Consultas/IFReportes.svc/";
        const string Mant = "Mantenimiento/Mantenimiento.svc/";

        /// <summary>
        /// Forwards to the query tests' helper, so report checks read policy numbers the same way.
        /// </summary>
        static string[] Numeros(JToken lista) => ConsultasTests.Numeros(lista);

        /// <summary>El reporte trae las pólizas del distribuidor de la sesión (10000) y no las del 20000 que pide el navegador.</summary>
        static void SoloDelDistribuidorDeLaSesion(JObject respuesta)
        {
            // Requires success, the session's seed policy present and the other distributor's
            // policy absent.
            Assert.Equal("00", (string)respuesta["ResponseCode"]);
            Assert.Contains("POL900001", Numeros(respuesta["Elementos"]));
            Assert.DoesNotContain("POL900002", Numeros(respuesta["Elementos"]));
        }

        [Fact]
        public void PolizaPendienteSeConsultaSinSesion()
        {
            // A Sitio without Entrar; the page, lookup, coverage list and PDF must all be
            // available to it.
            var publico = new Sitio();
            Assert.Equal(HttpStatusCode.OK, publico.Get("Extranet/PolizaPendiente.aspx").StatusCode);
            var poliza = publico.Servicio(Rep + "obtienePolizaPendiente", new { NumeroPoliza = "POL900001" });
            Assert.Equal("00", (string)poliza["ResponseCode"]);
            Assert.Equal("Juan Perez", (string)poliza["Asegurado"]);
            // Package 1 must have exactly two coverages.
            Assert.Equal(2, publico.Servicio(Rep + "obtienePolizaPendienteCobertura", new { IdPaquete = 1 })["Elementos"].Count());

            // Each query value is Base64 of its ASCII text: policy id "1", template "1" and
            // EsActual "true".
            var pdf = publico.Get("Handler/HdlDescargaPolizaExtranet.ashx?IdPoliza=" + Convert.ToBase64String(Encoding.ASCII.GetBytes("1"))
                + "&IdPlantillaNombre=" + Convert.ToBase64String(Encoding.ASCII.GetBytes("1")) + "&EsActual=" + Convert.ToBase64String(Encoding.ASCII.GetBytes("true")));
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType);
            // ASCII decoding is enough here, because only the %PDF header and the policy number
            // are searched for.
            var texto = Encoding.ASCII.GetString(ConsultasTests.Bytes(pdf));
            Assert.StartsWith("%PDF", texto);
            Assert.Contains("POL900001", texto);
        }

        [Fact]
        public void RenovacionesSonDelDistribuidorDeLaSesionYCuentanVisitas()
        {
            var sitio = new Sitio().Entrar();
            // Each of the three renewal reports receives Distribuidor 20000 and must still return
            // only the session's policies.
            SoloDelDistribuidorDeLaSesion(sitio.Servicio(Rep + "ListarReporteRenovaciones", new { Distribuidor = 20000 }));
            SoloDelDistribuidorDeLaSesion(sitio.Servicio(Rep + "ListarReporteRenovaciones_Pen", new { Distribuidor = 20000 }));
            SoloDelDistribuidorDeLaSesion(sitio.Servicio(Rep + "ListarReporteRenovacionesCont", new { Distribuidor = 20000 }));

            // Each VisitasRenovaciones call records a visit and returns the total, so the second
            // call must return one more than the first, e.g. 5 then 6.
            var antes = (int)sitio.Servicio(Mant + "VisitasRenovaciones", new { IdMenuPagina = 87 })["Total"];
            Assert.Equal(antes + 1, (int)sitio.Servicio(Mant + "VisitasRenovaciones", new { IdMenuPagina = 87 })["Total"]);
        }

        [Fact]
        public void EstadoDeCuentaMuestraCortesYPolizasDelDistribuidor()
        {
            var sitio = new Sitio().Entrar();
            // The cut-off dates come back as catalogue names and must be exactly the two expected,
            // in that order.
            Assert.Equal(new[] { "2025-01-31", "2025-02-28" }, sitio.Servicio(Rep + "EstadoCuenta_ObtenerFechaCorte", new { })["LstCatalogo"].Select(x => (string)x["Nombre"]));
            SoloDelDistribuidorDeLaSesion(sitio.Servicio(Rep + "EstadoCuenta_ListarReportes", new { IdDistribuidor = 20000, IdFechaCorte = 1 }));
            Assert.Equal("00", (string)sitio.Servicio(Mant + "VisitasCuenta", new { IdMenuPagina = 88 })["ResponseCode"]);
        }

        [Fact]
        public void ReportesOperativosSonDelDistribuidorDeLaSesion()
        {
            var sitio = new Sitio().Entrar();
            SoloDelDistribuidorDeLaSesion(sitio.Servicio(Rep + "Siniestros_ListarReportes", new { IdDistribuidor = 20000 }));
            // These five reports take the distributor as dist, and Multianuales takes it as Dist;
            // all must ignore the 20000 sent.
            foreach (var op in new[] { "UAnt_ListarReportes", "UDet_ListarReportes", "UFact_ListarReportes", "EjecutivoResumen_ListarReportes", "EjecutivoDetalles_ListarReporte" })
                SoloDelDistribuidorDeLaSesion(sitio.Servicio(Rep + op, new { dist = 20000 }));
            SoloDelDistribuidorDeLaSesion(sitio.Servicio(Rep + "Multianuales_ListarReporte", new { Dist = 20000 }));
            Assert.Contains("Produccion", sitio.Servicio(Mant + "ListarReportes", new { })["LstCatalogo"].Select(x => (string)x["Nombre"]));
            // These maintenance calls take no parameters and only need to succeed.
            foreach (var op in new[] { "ListarSubReportes", "ListarAniosRep", "VisitasReportes", "VisitasMultianual" })
                Assert.Equal("00", (string)sitio.Servicio(Mant + op, new { })["ResponseCode"]);

            // Una falla del servidor se contesta "01"; la descarga de reportes solo saluda.
            Assert.Equal("01", (string)sitio.Servicio(Rep + "Siniestros_ListarReportes", new { FallaBackend = true })["ResponseCode"]);
            // The report download handler answers with fixed greeting text.
            Assert.Equal("Hola a todos", sitio.Texto(sitio.Get("Handler/HdlDescargaReportes.ashx")));
        }

        [Fact]
        public void DatosYContactoDelDistribuidorDeLaSesion()
        {
            var sitio = new Sitio().Entrar();
            // Both lookups by id 20000 must return the same expected distributor name.
            var datos = sitio.Servicio(Mant + "ObtieneDatosDistribuidorPorId", new { Id = 20000 });
            Assert.Equal("Ford Centro", (string)datos["Nombre"]);
            Assert.Equal("Ford Centro", (string)sitio.Servicio(Mant + "DistribuidoresExtranetPorId", new { Id = 20000 })["Nombre"]);

            var nombre = "Contacto " + Guid.NewGuid().ToString("N");
            // The contact is saved under a unique name and read back; its IdDistribuidor must be
            // "10000", the session's distributor, although 20000 was sent.
            Assert.Equal("00", (string)sitio.Servicio(Mant + "ActualizaContacto", new { IdDistribuidor = 20000, Nombre = nombre, Correo = "contacto@ejemplo.test" })["ResponseCode"]);
            var contacto = sitio.Servicio(Mant + "ObtieneContacto", new { IdDistribuidor = 20000 });
            Assert.Equal(nombre, (string)contacto["Nombre"]);
            Assert.Equal("10000", (string)contacto["IdDistribuidor"]);
        }

        [Fact]
        public void BitacoraGlobalSeExportaPorFechas()
        {
            var sitio = new Sitio().Entrar();
            // This call is made only so that the log holds a ListarReportes entry for today.
            sitio.Servicio(Mant + "ListarReportes", new { });
            var hoy = DateTime.Now.ToString("yyyy-MM-dd");
            // The export uses a fresh Sitio without Entrar and takes its date range from the
            // Base64 JSON parameter.
            var r = new Sitio().Get("Handler/HdlObtieneBitacoraGlobal.ashx?JSON=" + ConsultasTests.Json64(new { FechaInicio = hoy, FechaFin = hoy }));
            Assert.StartsWith("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", r.Content.Headers.ContentType.ToString());
            // The body is split into CRLF-separated lines with empty ones dropped; the line for
            // the call above begins with the operation name, a comma and today's date.
            var lineas = Encoding.UTF8.GetString(ConsultasTests.Bytes(r)).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains(lineas, l => l.StartsWith("ListarReportes," + hoy));

            var manana = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            // With only FechaInicio set, to tomorrow, today's entries fall outside the range and
            // ListarReportes must not appear.
            var vacio = Encoding.UTF8.GetString(ConsultasTests.Bytes(new Sitio().Get("Handler/HdlObtieneBitacoraGlobal.ashx?JSON=" + ConsultasTests.Json64(new { FechaInicio = manana }))));
            Assert.DoesNotContain("ListarReportes", vacio);
        }
    }
}
