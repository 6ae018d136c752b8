/*
 * Drives the catalog services under the M and C prefixes through a session opened with Entrar,
 * creating, reading, listing, updating and deleting records. Most saves send 999 in a user field
 * and expect the record to show IdAdmin, which shows the session's user was stored. Deletions are
 * checked through the server log read by CargaDescargaTests.UsuariosDeLaBitacora. Other tests
 * cover how image paths are moved into fixed folders, how the session's selection chain replaces
 * ids sent by the client, and how guarded operations answer 01 when FallaBackend is set.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>Pantallas de catálogos: Mantenimiento.svc e IFCatalogos.svc como los llamaban sus scripts.</summary>
    public class CatalogosTests
    {
        /// <summary>
        /// Prefix for the maintenance service.
        /// </summary>
        const string M = "Mantenimiento/Mantenimiento.svc/";
        /// <summary>
        /// Prefix for the general catalog service.
        /// </summary>
        const string C = "Catalogos/IFCatalogos.svc/";
        /// <summary>IdUsuario del administrador sembrado (datos.json).</summary>
        const int IdAdmin = 1;

        /// <summary>
        /// Delegates to UsuariosTests.Ids to turn a list token into its ids.
        /// </summary>
        static int[] Ids(JToken lista) => UsuariosTests.Ids(lista);

        /// <summary>
        /// In these tests, 00 means success and 01 means a failure or a missing record.
        /// </summary>
        static string Codigo(JObject r) => (string)r["ResponseCode"];

        [Fact]
        public void MarcaSeGuardaLeeListaActualizaYElimina()
        {
            var sitio = new Sitio().Entrar();
            // Nombre y Pais no están en el contrato: viajan como datos de extensión.
            var alta = sitio.Servicio(M + "ActualizaMarca", new { Id = 0, IdUsuario = 999, Nombre = "Marca de prueba", Pais = "MX", UrlLogo = "C:/logos/prueba.png" });
            Assert.Equal("00", Codigo(alta));
            var id = (int)alta["Id"];

            var marca = sitio.Servicio(M + "ObtieneMarca", new { Id = id });
            Assert.Equal("Marca de prueba", (string)marca["Nombre"]);
            Assert.Equal("MX", (string)marca["Pais"]);
            Assert.Equal(IdAdmin, (int)marca["IdUsuario"]);
            // ListarMarca returns its rows under Elementos rather than LstCatalogo.
            Assert.Contains(id, Ids(sitio.Servicio(M + "ListarMarca", new { })["Elementos"]));

            // The update sends back the stored UrlLogo, which already points into the image
            // folder.
            Assert.Equal("00", Codigo(sitio.Servicio(M + "ActualizaMarca", new { Id = id, Nombre = "Marca cambiada", UrlLogo = (string)marca["UrlLogo"] })));
            Assert.Equal("Marca cambiada", (string)sitio.Servicio(M + "ObtieneMarca", new { Id = id })["Nombre"]);

            Assert.Equal("00", Codigo(sitio.Servicio(M + "EliminaMarca", new { Id = id })));
            // Reading a deleted id answers 01, and the next line checks that the list no longer
            // contains it.
            Assert.Equal("01", Codigo(sitio.Servicio(M + "ObtieneMarca", new { Id = id })));
            Assert.DoesNotContain(id, Ids(sitio.Servicio(M + "ListarMarca", new { })["Elementos"]));
        }

        [Fact]
        public void RutasDeImagenSeLlevanALaCarpetaConfigurada()
        {
            var sitio = new Sitio().Entrar();
            // Marca y programa: carpeta urlImagen; aseguradora: urlImagenAseguradoras. Una ruta que ya la tiene no cambia.
            var marca = (int)sitio.Servicio(M + "ActualizaMarca", new { Id = 0, Nombre = "Logo", UrlLogo = "C:/fotos/logo.png" })["Id"];
            var url = (string)sitio.Servicio(M + "ObtieneMarca", new { Id = marca })["UrlLogo"];
            Assert.StartsWith("../Archivos/Imagenes/", url);
            Assert.EndsWith("/logo.png", url);
            Assert.DoesNotContain("fotos", url);
            sitio.Servicio(M + "ActualizaMarca", new { Id = marca, UrlLogo = url });
            // Saving the rewritten URL again leaves it unchanged, so the folder prefix isn't added
            // a second time.
            Assert.Equal(url, (string)sitio.Servicio(M + "ObtieneMarca", new { Id = marca })["UrlLogo"]);
            sitio.Servicio(M + "EliminaMarca", new { Id = marca });

            var programa = (int)sitio.Servicio(M + "ActualizaCatalogoPrograma", new { Id = 0, Nombre = "Programa de prueba", urlImagen = "programa.png" })["Id"];
            // A bare file name such as programa.png gets the ../Archivos/Imagenes/ prefix for
            // programs.
            Assert.Equal("../Archivos/Imagenes/programa.png", (string)sitio.Servicio(M + "ObtieneCatalogoProgramaPorId", new { Id = programa })["urlImagen"]);
            sitio.Servicio(M + "EliminaCatalogoPrograma", new { Id = programa });

            var aseguradora = (int)sitio.Servicio(M + "ActualizaCatalogoAseguradoras", new { Id = 0, Nombre = "Aseguradora de prueba", UrlImagen = "aseguradora.png" })["Id"];
            // Insurers use ../Archivos/Aseguradoras/ instead.
            Assert.Equal("../Archivos/Aseguradoras/aseguradora.png", (string)sitio.Servicio(M + "ObtieneAseguradorasPorId", new { Id = aseguradora })["UrlImagen"]);
            sitio.Servicio(M + "EliminaCatalogoAseguradoras", new { Id = aseguradora });
        }

        [Fact]
        public void CadaCatalogoGuardaConElUsuarioDeLaSesion()
        {
            var sitio = new Sitio().Entrar();
            // Cada familia sella su propio campo de usuario aunque el cliente mande otro valor.
            foreach (var (actualiza, obtiene, elimina, campo) in new[] {
                ("ActualizaSubramo", "ObtieneSubramo", "EliminaSubramo", "IdUsuario"),
                ("ActualizaBeneficiario", "ObtieneBeneficiariosPorId", "EliminaBeneficiario", "IdUsuarioCreacion"),
                ("ActualizaCatalogoTipoSeguro", "ObtieneCatalogoTipoSeguro", "EliminaCatalogoTipoSeguro", "iIdUsuario"),
                ("ActualizaDescuentoRecargo", "ObtieneDescuentoRecargo", "EliminaDescuentoRecargo", "iIdUsuario") })
            {
                // A JObject lets the user field's name come from the tuple, and that field is set
                // to 999.
                var alta = sitio.Servicio(M + actualiza, new JObject { ["Id"] = 0, ["Nombre"] = "Sello " + actualiza, [campo] = 999 });
                Assert.Equal("00", Codigo(alta));
                var leido = sitio.Servicio(M + obtiene, new { Id = (int)alta["Id"] });
                Assert.Equal("Sello " + actualiza, (string)leido["Nombre"]);
                // The same field read back must hold IdAdmin.
                Assert.Equal(IdAdmin, (int)leido[campo]);
                Assert.Equal("00", Codigo(sitio.Servicio(M + elimina, new { Id = (int)alta["Id"] })));
            }
        }

        [Fact]
        public void LineaDeNegocioSeGuardaEnLaCadenaDeLaSesion()
        {
            var sitio = new Sitio().Entrar();
            // Stores company 2, emisor 20, program 200, brand 2000 and distribuidor 20001 in the
            // session before the save.
            sitio.Servicio("General/Usuarios.svc/SeteaDistribuidor", new { IdEmpresa = 2, IdEmisor = 20, IdPrograma = 200, IdMarca = 2000, IdDistribuidor = 20001 });
            var alta = sitio.Servicio(M + "ActualizaCatalogoLineaNegocio", new { Id = 0, Nombre = "Flotillas", IdEmpresa = 1, IdEmisor = 10, IdPrograma = 100, IdDistribuidor = 10000 });
            Assert.Equal("00", Codigo(alta));
            var linea = sitio.Servicio(M + "ObtieneLineaNegocioPorId", new { Id = (int)alta["Id"] });
            // The ids sent (1, 10, 100 and 10000) are replaced by the session's (2, 20, 200 and
            // 20001), compared in the order of the field list.
            Assert.Equal(new[] { 2, 20, 200, 20001 }, new[] { "IdEmpresa", "IdEmisor", "IdPrograma", "IdDistribuidor" }.Select(c => (int)linea[c]).ToArray());
            Assert.Equal("Flotillas", (string)linea["Nombre"]);
            Assert.Equal("00", Codigo(sitio.Servicio(M + "EliminaCatalogoLineasNeg", new { Id = (int)alta["Id"] })));
        }

        [Fact]
        public void CatalogoGeneralYEmpresaPasanPorSusServiciosYResponden01SiFallaElBackEnd()
        {
            var sitio = new Sitio().Entrar();
            var alta = sitio.Servicio(C + "ActualizaCatalogo", new { Id = 0, IdUsuario = 999, Nombre = "Colores de prueba" });
            Assert.Equal("00", Codigo(alta));
            var id = (int)alta["Id"];
            var catalogo = sitio.Servicio(C + "ObtieneCatalogo", new { Id = id });
            Assert.Equal("Colores de prueba", (string)catalogo["Nombre"]);
            Assert.Equal(IdAdmin, (int)catalogo["IdUsuario"]);
            Assert.Contains(id, Ids(sitio.Servicio(C + "ListarCatalogos", new { })["Elementos"]));
            // La eliminación va al servidor con el usuario de la sesión, no con el que manda el cliente.
            Assert.Equal("00", Codigo(sitio.Servicio(C + "EliminaCatalogo", new { Id = id, IdUsuario = 999 })));
            // The log is matched on "EliminaCatalogo," so rows of the longer
            // EliminaCatalogoTipoSeguro deletion are left out.
            Assert.All(CargaDescargaTests.UsuariosDeLaBitacora("EliminaCatalogo"), u => Assert.Equal(IdAdmin.ToString(), u));
            Assert.DoesNotContain(id, Ids(sitio.Servicio(C + "ListarCatalogosGenericos", new { })["LstCatalogo"]));

            // Las listas en cascada filtran por lo que manda la pantalla.
            Assert.Equal(new[] { 200 }, Ids(sitio.Servicio(C + "CatListarProgramasPorEmisor", new { IdEmisor = 20 })["LstCatalogo"]));

            // Empresa (todas con try/catch): se guarda con el usuario de la sesión, se lee y se elimina.
            var empresa = (int)sitio.Servicio(M + "ActualizaEmpresaCatalogo", new { IdEmpresa = 0, IdUsuario = 999, Nombre = "Empresa de prueba", ColorBoton = "#000000" })["Id"];
            var leida = sitio.Servicio(M + "ObtenerEmpresaPorId", new { IdEmpresa = empresa });
            Assert.Equal("#000000", (string)leida["ColorBoton"]);
            Assert.Equal(IdAdmin, (int)leida["IdUsuario"]);
            Assert.Equal(new[] { 1, 2 }, Ids(sitio.Servicio(M + "ListarEmpresaTabla", new { })["LstCatalogo"]));
            Assert.Equal("00", Codigo(sitio.Servicio(M + "EliminaEmpresaCatalogo", new { IdEmpresa = empresa })));

            // Con el back end en falla las operaciones con try/catch responden 01 en vez de un 500.
            foreach (var ruta in new[] { M + "ListarEmpresaTabla", M + "ObtenerEmpresaPorId", M + "ListarTipoContribuyentePorEmisorPrograma",
                                         M + "ListarSubsidiosRelacionTabla", C + "CatListarMarca", C + "CatListarEmpresaEmisorPrograma", C + "ListarUsoPorSubramo" })
                Assert.Equal("01", Codigo(sitio.Servicio(ruta, new { FallaBackend = true })));
        }
    }
}
