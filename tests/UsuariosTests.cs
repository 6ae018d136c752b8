/*
 * Exercises login, the master page's company → issuer → program → brand → distributor chain,
 * logout and the Usuarios.svc operations through Sitio, a cookie-keeping client that posts
 * WebForms forms and JSON. Helpers read the rendered select lists with regular expressions and
 * repost the master form with every list at its current value, the way a browser postback does.
 * Every test opens its own Sitio, so sessions never mix. The expected ids come from seeded data:
 * companies 1 and 2, issuers 20 and 21, distributors 20000 and 20001. One test changes the pending
 * user "nuevo" for good, and another creates a user with a random name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>Inicio de sesión (Login.aspx), la página maestra con su cadena empresa → distribuidor y Usuarios.svc.</summary>
    public class UsuariosTests
    {
        /// <summary>
        /// Route prefix of the Usuarios.svc operations. It is joined with an operation name for
        /// Sitio.Servicio, which itself prepends Servicios/.
        /// </summary>
        const string U = "General/Usuarios.svc/";

        /// <summary>
        /// Reads the integer Id of every element of a JSON array, keeping their order. It is
        /// internal so other test classes in the assembly can compare catalog lists with it.
        /// </summary>
        internal static int[] Ids(JToken lista) => lista.Select(x => (int)x["Id"]).ToArray();

        /// <summary>
        /// Decodes HTML entities so messages with accents, such as "contraseña", can be matched as
        /// plain text.
        /// </summary>
        static string Html(Sitio sitio, HttpResponseMessage r) => WebUtility.HtmlDecode(sitio.Texto(r));

        /// <summary>
        /// True only for a 302 whose Location ends with the given page. Sitio turns off automatic
        /// redirects, so the 302 itself reaches the test. A non-302 answer short-circuits before
        /// Location is read.
        /// </summary>
        static bool Redirige(HttpResponseMessage r, string pagina) =>
            r.StatusCode == HttpStatusCode.Found && r.Headers.Location.ToString().EndsWith(pagina);

        /// <summary>Valores de las listas de la página: opciones y la elegida.</summary>
        static Dictionary<string, (string[] opciones, string elegida)> Listas(string html) =>
            Regex.Matches(html, "<select name=\"([^\"]*)\".*?</select>", RegexOptions.Singleline).Cast<Match>().ToDictionary(
                m => m.Groups[1].Value,
                m => (Regex.Matches(m.Value, "value=\"([^\"]*)\"").Cast<Match>().Select(o => o.Groups[1].Value).ToArray(),
                      Regex.Match(m.Value, "selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value));

        /// <summary>Envía el formulario de la maestra como el navegador: todas las listas con su valor, más los campos dados.</summary>
        static HttpResponseMessage Publicar(Sitio sitio, string ruta, string html, Dictionary<string, string> campos)
        {
            // Lists with no options are left out. Every other list sends its selected value or,
            // when Listas found no selected option (elegida is ""), its first option. Example:
            // options 0, 20, 21 with none selected posts 0.
            var datos = Listas(html).Where(l => l.Value.opciones.Length > 0)
                .ToDictionary(l => l.Key, l => l.Value.elegida != "" ? l.Value.elegida : l.Value.opciones[0]);
            // The given fields override the list values. The changed list gets its new value, and
            // __EVENTTARGET names it so the server runs that list's change handler.
            foreach (var c in campos) datos[c.Key] = c.Value;
            // Passing the html already fetched makes Enviar take __VIEWSTATE and __EVENTVALIDATION
            // from that same page instead of fetching it again, so the post matches the lists read
            // from it.
            return sitio.Enviar(ruta, datos, html);
        }

        /// <summary>El administrador da de alta un usuario activo propio (perfil y empresas dados) y devuelve su id.</summary>
        internal static int CrearUsuario(Sitio admin, string nombre, string contrasenia, int idPerfil, params int[] empresas)
        {
            // Id 0 with status A creates an active user. Unlike the pending "nuevo", this user
            // logs in straight to Principal in the test below.
            var r = admin.Servicio("Administracion/UsuariosAdmin.svc/ActualizaCatalogoUsuariosAdmin", new
            {
                Id = 0, IdUsuario = 999, NombreUsuario = nombre, Contrasenia = contrasenia, Nombre = "Usuario " + nombre,
                IdPerfil = idPerfil, CodigoEstatusUsuario = "A", Empresas = empresas
            });
            // Any code other than 00 fails the test here, so callers can use the returned Id
            // directly.
            Assert.Equal("00", (string)r["ResponseCode"]);
            return (int)r["Id"];
        }

        [Fact]
        public void LoginValidaSusCamposYLlevaAPrincipal()
        {
            // The first three attempts fail: a user name of only spaces, a password of only a
            // space, and a wrong password. Each one renders its message on the login page instead
            // of redirecting.
            var sitio = new Sitio();
            Assert.Contains("Es necesario ingresar el usuario para continuar.", Html(sitio, sitio.IniciarSesion("  ", "admin123")));
            Assert.Contains("Es necesario ingresar la contraseña para continuar.", Html(sitio, sitio.IniciarSesion("admin", " ")));
            Assert.Contains("Usuario o contraseña incorrectos", Html(sitio, sitio.IniciarSesion("admin", "otra")));

            // Spaces around the user name do not stop the login.
            Assert.True(Redirige(sitio.IniciarSesion(" admin ", "admin123"), "Usuarios/Principal.aspx"));
            // La empresa elegida al entrar tiene una sola cadena: la maestra la elige sola y muestra menú y contenido.
            var principal = sitio.Texto(sitio.Get("Usuarios/Principal.aspx"));
            // The menu (ctl00_ulMenu) and body (ctl00_stnBody) ids serve as markers in later
            // tests, which show the menu is absent while the chain is incomplete.
            Assert.Contains("id=\"ctl00_ulMenu\"", principal);
            Assert.Contains("id=\"ctl00_stnBody\"", principal);
            Assert.Equal("10000", Listas(principal)["ctl00$selMasterDistribuidor"].elegida);
            // Con sesión, volver al login lleva a Principal.
            Assert.True(Redirige(sitio.Get("Usuarios/Login.aspx"), "Usuarios/Principal.aspx"));
        }

        [Fact]
        public void UsuarioPendienteCambiaSuContraseniaYSoloAbreLasPaginasDeSuPerfil()
        {
            // La única prueba que usa "nuevo" (estatus P): su contraseña cambia aquí.
            var sitio = new Sitio();
            // Correct credentials for a pending user return 200 with the password change block,
            // not a 302 to Principal.
            var bloque = sitio.IniciarSesion("nuevo", "nuevo123");
            Assert.Equal(HttpStatusCode.OK, bloque.StatusCode);
            var html = sitio.Texto(bloque);
            Assert.Contains("name=\"btnCambiarContrasenia\"", html);
            Assert.DoesNotContain("name=\"btnIngresar\"", html);

            // An empty new password is rejected. This response's html feeds the next post, so its
            // view state carries the change block forward.
            var vacia = sitio.Enviar("Usuarios/Login.aspx", new Dictionary<string, string>
                { ["txtNuevaContrasenia"] = "", ["txtConfirmaContrasenia"] = "nueva456", ["btnCambiarContrasenia"] = "Cambiar contraseña" }, html);
            Assert.Contains("Es necesario ingresar la contraseña nueva para continuar.", Html(sitio, vacia));
            // The raw text, not the decoded Html, is kept for posting, because Enviar decodes the
            // hidden values itself.
            html = sitio.Texto(vacia);
            Assert.Contains("name=\"btnCambiarContrasenia\"", html);

            var distinta = sitio.Enviar("Usuarios/Login.aspx", new Dictionary<string, string>
                { ["txtNuevaContrasenia"] = "nueva456", ["txtConfirmaContrasenia"] = "otra456", ["btnCambiarContrasenia"] = "Cambiar contraseña" }, html);
            html = Html(sitio, distinta);
            Assert.Contains("La confirmación no coincide", html);
            // Tras el error el bloque de cambio sigue a la vista: se reintenta en la misma página.
            Assert.Contains("name=\"txtConfirmaContrasenia\"", html);
            Assert.Contains("name=\"btnCambiarContrasenia\"", html);
            Assert.DoesNotContain("name=\"btnIngresar\"", html);

            // Re-read raw for the same reason: the html decoded for the assertions above would be
            // decoded a second time by Enviar.
            html = sitio.Texto(distinta);
            var cambio = sitio.Enviar("Usuarios/Login.aspx", new Dictionary<string, string>
                { ["txtNuevaContrasenia"] = "nueva456", ["txtConfirmaContrasenia"] = "nueva456", ["btnCambiarContrasenia"] = "Cambiar contraseña" }, html);
            // Matching passwords redirect to Principal, and the session is now logged in.
            Assert.True(Redirige(cambio, "Usuarios/Principal.aspx"));
            Assert.Contains("id=\"ctl00_ulMenu\"", sitio.Texto(sitio.Get("Usuarios/Principal.aspx")));

            // Su perfil incluye CambioPassword pero no el catálogo de marcas.
            var propia = sitio.Get("Usuarios/CambioPassword.aspx");
            Assert.Equal(HttpStatusCode.OK, propia.StatusCode);
            // The hidden ctl00$hdnIdUsuario holds 2, the session user's id, on a page the profile
            // allows.
            Assert.Contains("name=\"ctl00$hdnIdUsuario\" id=\"ctl00_hdnIdUsuario\" type=\"hidden\" value=\"2\"", sitio.Texto(propia));
            // Pages outside the profile redirect to Principal instead of rendering. The page name
            // is passed as the assertion message to show which one failed.
            foreach (var ajena in new[] { "Catalogos/CatalogoMarca.aspx", "Extranet/Reportes.aspx", "Extranet/ReportesIncentivos.aspx" })
                Assert.True(Redirige(sitio.Get(ajena), "Usuarios/Principal.aspx"), ajena);

            // Con la contraseña nueva entra directo; la anterior ya no sirve.
            Assert.True(Redirige(new Sitio().IniciarSesion("nuevo", "nueva456"), "Usuarios/Principal.aspx"));
            // The rejection appears as a 200 on the login page, not as a 302.
            Assert.Equal(HttpStatusCode.OK, new Sitio().IniciarSesion("nuevo", "nuevo123").StatusCode);
        }

        [Fact]
        public void MaestraEligeEmisorYDistribuidorDeLaEmpresaDos()
        {
            var sitio = new Sitio();
            Assert.True(Redirige(sitio.IniciarSesion("admin", "admin123"), "Usuarios/Principal.aspx"));
            // La lista de empresas ofrece todas las del usuario; sin empresa elegida las maestras y sus datos siguen cargando.
            var html = sitio.Texto(sitio.Get("Usuarios/Principal.aspx"));
            // Option 0 is the empty choice, followed by the user's companies 1 and 2. Company 1 is
            // the one selected after login.
            var empresas = Listas(html)["ctl00$selMasterEmpresa"];
            Assert.Equal(new[] { "0", "1", "2" }, empresas.opciones);
            Assert.Equal("1", empresas.elegida);
            // Posting 0 with __EVENTTARGET on the company list clears the company. The server
            // answers with a 302 back to Principal.
            Assert.True(Redirige(Publicar(sitio, "Usuarios/Principal.aspx", html, new Dictionary<string, string> { ["ctl00$selMasterEmpresa"] = "0", ["__EVENTTARGET"] = "ctl00$selMasterEmpresa" }), "Usuarios/Principal.aspx"));
            // The cleared company stays chosen across the three pages that use the master.
            foreach (var pagina in new[] { "Usuarios/Principal.aspx", "Extranet/Reportes.aspx", "Extranet/ReportesIncentivos.aspx" })
                Assert.Equal("0", Listas(sitio.Texto(sitio.Get(pagina)))["ctl00$selMasterEmpresa"].elegida);
            Assert.Equal("00", (string)sitio.Servicio(U + "ObtenerDatosMaster", new { })["ResponseCode"]);

            html = sitio.Texto(sitio.Get("Usuarios/Principal.aspx"));
            // Choosing company 2 loads its issuers 20 and 21 behind option 0. No menu appears
            // because the chain stops at the company.
            Assert.True(Redirige(Publicar(sitio, "Usuarios/Principal.aspx", html, new Dictionary<string, string> { ["ctl00$selMasterEmpresa"] = "2", ["__EVENTTARGET"] = "ctl00$selMasterEmpresa" }), "Usuarios/Principal.aspx"));
            html = sitio.Texto(sitio.Get("Usuarios/Principal.aspx"));
            Assert.Equal("2", Listas(html)["ctl00$selMasterEmpresa"].elegida);
            Assert.Equal(new[] { "0", "20", "21" }, Listas(html)["ctl00$selMasterEmisor"].opciones);
            Assert.DoesNotContain("ctl00_ulMenu", html);

            // Each list change is a postback answered with a 302, so the page must be fetched
            // again to see the lists that followed from it.
            var emisor = Publicar(sitio, "Usuarios/Principal.aspx", html, new Dictionary<string, string> { ["ctl00$selMasterEmisor"] = "20", ["__EVENTTARGET"] = "ctl00$selMasterEmisor" });
            Assert.True(Redirige(emisor, "Usuarios/Principal.aspx"));

            // El emisor 20 tiene un programa con una marca: quedan elegidos; faltan los dos distribuidores.
            html = sitio.Texto(sitio.Get("Usuarios/Principal.aspx"));
            var listas = Listas(html);
            Assert.Equal("200", listas["ctl00$selMasterPrograma"].elegida);
            Assert.Equal("2000", listas["ctl00$selMasterMarca"].elegida);
            Assert.Equal(new[] { "0", "20000", "20001" }, listas["ctl00$selMasterDistribuidor"].opciones);
            Assert.DoesNotContain("ctl00_ulMenu", html);

            // Completing the chain answers 200 with the full page instead of a redirect, and the
            // menu and body now appear.
            var distribuidor = Publicar(sitio, "Usuarios/Principal.aspx", html, new Dictionary<string, string> { ["ctl00$selMasterDistribuidor"] = "20001", ["__EVENTTARGET"] = "ctl00$selMasterDistribuidor" });
            Assert.Equal(HttpStatusCode.OK, distribuidor.StatusCode);
            html = sitio.Texto(distribuidor);
            Assert.Contains("id=\"ctl00_ulMenu\"", html);
            Assert.Contains("id=\"ctl00_stnBody\"", html);

            var master = sitio.Servicio(U + "ObtenerDatosMaster", new { });
            // The chosen ids read back through the service match each level picked: 2, 20, 200,
            // 2000, 20001.
            Assert.Equal(new[] { 2, 20, 200, 2000, 20001 }, new[] { "EmpresaSeleccionada", "EmisorSeleccionado", "ProgramaSeleccionado", "MarcaSeleccionada", "DistribuidorSeleccionado" }.Select(n => (int)master[n]["Id"]).ToArray());
        }

        [Fact]
        public void CerrarSesionVuelveAlLoginYLasPaginasLoPiden()
        {
            // With no session, a protected page redirects to Login.
            Assert.True(Redirige(new Sitio().Get("Usuarios/Principal.aspx"), "Usuarios/Login.aspx"));

            var sitio = new Sitio().Entrar();
            // Las tres maestras con sesión muestran la página al administrador.
            var paginas = new[] { "Catalogos/CatalogoMarca.aspx", "Extranet/Reportes.aspx", "Extranet/ReportesIncentivos.aspx" };
            foreach (var pagina in paginas)
                Assert.Contains("id=\"ctl00_stnBody\"", sitio.Texto(sitio.Get(pagina)));
            var html = sitio.Texto(sitio.Get("Catalogos/CatalogoMarca.aspx"));
            // The logout button is posted through the master form, like a list change, with every
            // list at its current value.
            Assert.True(Redirige(Publicar(sitio, "Catalogos/CatalogoMarca.aspx", html, new Dictionary<string, string> { ["ctl00$btnCerrarSesion"] = "Cerrar sesión" }), "Usuarios/Login.aspx"));

            // After logout, every master page and Principal send back to Login. The service
            // answers S01, as for any call without a session.
            foreach (var pagina in paginas.Concat(new[] { "Usuarios/Principal.aspx" }))
                Assert.True(Redirige(sitio.Get(pagina), "Usuarios/Login.aspx"), pagina);
            Assert.Equal("S01", (string)sitio.Servicio(U + "ObtenerDatosMaster", new { })["ResponseCode"]);

            // Desde el script: CerrarSesion deja la sesión sin usuario.
            var otro = new Sitio().Entrar();
            // The first call logs out and answers 00. The second finds no user and answers S01.
            Assert.Equal("00", (string)otro.Servicio(U + "CerrarSesion", new { })["ResponseCode"]);
            Assert.Equal("S01", (string)otro.Servicio(U + "CerrarSesion", new { })["ResponseCode"]);
            Assert.True(Redirige(otro.Get("Usuarios/Principal.aspx"), "Usuarios/Login.aspx"));
        }

        [Fact]
        public void ListasDeInicioRecorrenLaCadenaDelUsuario()
        {
            var sitio = new Sitio().Entrar();
            // Una empresa que el usuario no tiene devuelve sus empresas.
            Assert.Equal(new[] { 1, 2 }, Ids(sitio.Servicio(U + "ObtenerEmpresasInicio", new { IdEmpresa = 99 })["LstCatalogo"]));
            // Cada nivel pone su propio id en 0 y devuelve su lista aunque el cliente mande uno.
            Assert.Equal(new[] { 20, 21 }, Ids(sitio.Servicio(U + "ObtenerEmisoresInicio", new { IdEmpresa = 2, IdEmisor = 21 })["LstCatalogo"]));
            // Issuer 20 has the single program 200, and that program has the single brand 2000.
            Assert.Equal(new[] { 200 }, Ids(sitio.Servicio(U + "ObtenerProgramasInicio", new { IdEmpresa = 2, IdEmisor = 20, IdPrograma = 200 })["LstCatalogo"]));
            Assert.Equal(new[] { 2000 }, Ids(sitio.Servicio(U + "ObtenerMarcasInicio", new { IdEmpresa = 2, IdEmisor = 20, IdPrograma = 200, IdMarca = 2000 })["LstCatalogo"]));
            Assert.Equal(new[] { 20000, 20001 }, Ids(sitio.Servicio(U + "ObtenerAgenciasInicio", new { IdEmpresa = 2, IdEmisor = 20, IdPrograma = 200, IdMarca = 2000, IdDistribuidor = 20000 })["LstCatalogo"]));

            // Un distribuidor de otra marca no queda elegido: vuelve la lista de la marca.
            Assert.Equal(new[] { 20000, 20001 }, Ids(sitio.Servicio(U + "SeteaDistribuidor", new { IdEmpresa = 2, IdEmisor = 20, IdPrograma = 200, IdMarca = 2000, IdDistribuidor = 10000 })["LstCatalogo"]));
            // A rejected distributor leaves the selection empty, so DistribuidorSeleccionado comes
            // back as JSON null.
            Assert.Equal(JTokenType.Null, sitio.Servicio(U + "ObtenerDatosMaster", new { })["DistribuidorSeleccionado"].Type);

            // A valid chain from company 2 through issuer 21 answers 00, and LstCatalogo is null
            // instead of a list.
            var completa = sitio.Servicio(U + "SeteaDistribuidor", new { IdEmpresa = 2, IdEmisor = 21, IdPrograma = 210, IdMarca = 2100, IdDistribuidor = 21000 });
            Assert.Equal("00", (string)completa["ResponseCode"]);
            Assert.Equal(JTokenType.Null, completa["LstCatalogo"].Type);
            var master = sitio.Servicio(U + "ObtenerDatosMaster", new { });
            Assert.Equal(21000, (int)master["DistribuidorSeleccionado"]["Id"]);
            Assert.Equal(21, (int)master["EmisorSeleccionado"]["Id"]);
            // The top-level ColorBoton equals the selected company's own colour.
            Assert.Equal((string)master["EmpresaSeleccionada"]["ColorBoton"], (string)master["ColorBoton"]);
            Assert.Equal("Administrador", (string)master["NombrePerfil"]);
        }

        [Fact]
        public void ActualizaContraseniaCambiaLaDelUsuarioDeLaSesion()
        {
            var admin = new Sitio().Entrar();
            // An eight-character hex suffix from a new Guid gives a fresh user name on every run.
            var nombre = "clave" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The new user gets profile 1 and company 1, with password clave1.
            CrearUsuario(admin, nombre, "clave1", 1, 1);
            var sitio = new Sitio();
            Assert.True(Redirige(sitio.IniciarSesion(nombre, "clave1"), "Usuarios/Principal.aspx"));

            // El cliente nombra al administrador (1): se valida y cambia la del usuario de la sesión (clave1).
            Assert.Equal("16", (string)sitio.Servicio(U + "ActualizaContrasenia", new { IdUsuario = 1, ContraseniaActual = "clave1", ContraseniaNueva = "clave2", ConfirmaContrasenia = "otra" })["ResponseCode"]);
            // The mismatched confirmation answered 16, and a wrong current password answers 02.
            // Neither changes anything, so clave1 still works as the current password in the 00
            // call.
            Assert.Equal("02", (string)sitio.Servicio(U + "ActualizaContrasenia", new { IdUsuario = 1, ContraseniaActual = "incorrecta", ContraseniaNueva = "clave2", ConfirmaContrasenia = "clave2" })["ResponseCode"]);
            Assert.Equal("00", (string)sitio.Servicio(U + "ActualizaContrasenia", new { IdUsuario = 1, ContraseniaActual = "clave1", ContraseniaNueva = "clave2", ConfirmaContrasenia = "clave2" })["ResponseCode"]);

            // The new password works for the created user and admin still enters with admin123.
            // The IdUsuario 1 sent by the client therefore had no effect.
            Assert.True(Redirige(new Sitio().IniciarSesion(nombre, "clave2"), "Usuarios/Principal.aspx"));
            Assert.True(Redirige(new Sitio().IniciarSesion("admin", "admin123"), "Usuarios/Principal.aspx"));
        }
    }
}
