/*
 * Exercises the user-administration service end to end. Each test opens a session with Entrar,
 * calls operations under the A prefix, and checks both the stored records and whether a fresh
 * Sitio can log in. The first test creates a user, reads it, lists it and resets its password
 * twice. The second creates a profile, gives it a one-page menu, checks which pages a user with
 * that profile can open, and deletes the profile. Writes send 999 in their user fields so the
 * reads can show that the value was replaced.
 */
using System;
using System.Net;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>Pantallas de administración (UsuariosAdmin.svc): usuarios, contraseñas, perfiles y sus menús.</summary>
    public class AdministracionTests
    {
        /// <summary>
        /// Prefix joined to each operation name to form the path passed to Servicio.
        /// </summary>
        const string A = "Administracion/UsuariosAdmin.svc/";
        /// <summary>IdUsuario e IdPerfil del administrador sembrado (datos.json).</summary>
        const int IdAdmin = 1, PerfilAdmin = 1;

        /// <summary>
        /// Appends the first 8 hex characters of a new GUID, so "alta" becomes "alta" plus 8
        /// characters and repeated runs don't reuse a user name.
        /// </summary>
        static string Nuevo(string prefijo) => prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Builds a new Sitio on each call so the login doesn't touch the admin session. A 302
        /// Found counts as a successful login, and any other status counts as rejected.
        /// </summary>
        static bool Entra(string usuario, string contrasenia) =>
            new Sitio().IniciarSesion(usuario, contrasenia).StatusCode == HttpStatusCode.Found;

        [Fact]
        public void UsuarioSeDaDeAltaYSeLeRestableceLaContrasenia()
        {
            var admin = new Sitio().Entrar();
            var nombre = Nuevo("alta");
            var id = UsuariosTests.CrearUsuario(admin, nombre, "inicial", 2, 1);
            var usuario = admin.Servicio(A + "ObtenerUsuariosAdminPorId", new { Id = id });
            Assert.Equal(nombre, (string)usuario["NombreUsuario"]);
            // IdUsuario holds the creator, so it must equal the session's user rather than the id
            // of the user just created.
            Assert.Equal(IdAdmin, (int)usuario["IdUsuario"]);
            Assert.Contains(id, UsuariosTests.Ids(admin.Servicio(A + "ObtieneUsuariosAdmin", new { })["LstCatalogo"]));
            Assert.True(Entra(nombre, "inicial"));

            // Restablecer desde el catálogo de usuarios (sella IdUsuario) y desde el cambio del administrador (sella IdUsuarioA).
            Assert.Equal("00", (string)admin.Servicio(A + "ActualizaContraseniaUsuariosAdmin", new { Id = id, IdUsuario = 999, Contrasenia = "restablecida" })["ResponseCode"]);
            // The reset must also make the old password fail, not just make the new one work.
            Assert.False(Entra(nombre, "inicial"));
            Assert.True(Entra(nombre, "restablecida"));
            Assert.Equal("00", (string)admin.Servicio(A + "CambiaContraseniaAdmin", new { Id = id, IdUsuarioA = 999, Contrasenia = "otra" })["ResponseCode"]);
            Assert.True(Entra(nombre, "otra"));
            // The 999 sent as IdUsuarioA was replaced, and the record shows the session's user.
            Assert.Equal(IdAdmin, (int)admin.Servicio(A + "ObtenerUsuariosAdminPorId", new { Id = id })["IdUsuarioA"]);
        }

        [Fact]
        public void PerfilSeCreaRecibeSuMenuYSeElimina()
        {
            var admin = new Sitio().Entrar();
            // IdPerfil 0 makes this a creation, and the new profile's id comes back in Id.
            var alta = admin.Servicio(A + "ActualizaPerfiles", new { IdPerfil = 0, IdUsuario = 999, NombrePerfil = "Perfil de marcas" });
            Assert.Equal("00", (string)alta["ResponseCode"]);
            var perfil = (int)alta["Id"];
            Assert.Contains(perfil, UsuariosTests.Ids(admin.Servicio(A + "ListaPerfiles", new { })["LstCatalogo"]));

            // Menú: sólo el catálogo de marcas (página 26 de datos.json).
            Assert.Equal("00", (string)admin.Servicio(A + "ActualizaMenuPerfil", new { IdPerfil = perfil, IdUsuarioA = 999, Paginas = new[] { 26 } })["ResponseCode"]);
            var leido = admin.Servicio(A + "ObtenerPerfilPorId", new { IdPerfil = perfil });
            Assert.Equal("Perfil de marcas", (string)leido["NombrePerfil"]);
            // Both audit fields hold IdAdmin even though 999 was sent when the profile was created
            // and when its menu was saved.
            Assert.Equal(IdAdmin, (int)leido["IdUsuario"]);
            Assert.Equal(IdAdmin, (int)leido["IdUsuarioA"]);

            var nombre = Nuevo("perfil");
            UsuariosTests.CrearUsuario(admin, nombre, "clave", perfil, 1);
            var sitio = new Sitio();
            // A separate Sitio logs in as the new user, so the page checks below run under the new
            // profile.
            Assert.Equal(HttpStatusCode.Found, sitio.IniciarSesion(nombre, "clave").StatusCode);
            Assert.Equal(HttpStatusCode.OK, sitio.Get("Catalogos/CatalogoMarca.aspx").StatusCode);
            // The page in the menu answers 200, while a page outside it answers Found.
            Assert.Equal(HttpStatusCode.Found, sitio.Get("Catalogos/CatalogoBanco.aspx").StatusCode);

            // La lista de perfiles asignables toma el perfil de la sesión, no el que manda el cliente.
            var asignables = UsuariosTests.Ids(admin.Servicio(A + "ListarPerfilesAdmin", new { IdPerfil = perfil })["LstCatalogo"]);
            // The request names the new profile, yet the result contains the admin profile and
            // leaves the new one out.
            Assert.Contains(PerfilAdmin, asignables);
            Assert.DoesNotContain(perfil, asignables);

            Assert.Equal("00", (string)admin.Servicio(A + "EliminaPerfil", new { IdPerfil = perfil })["ResponseCode"]);
            // After deletion, the lookup answers 01.
            Assert.Equal("01", (string)admin.Servicio(A + "ObtenerPerfilPorId", new { IdPerfil = perfil })["ResponseCode"]);
        }
    }
}
