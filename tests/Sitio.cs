using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JALBETIA.Tests
{
    /// <summary>
    /// Navegador mínimo contra el sitio arrancado por test.sh: cookie de sesión, formularios de
    /// WebForms (con __VIEWSTATE y __EVENTVALIDATION) y llamadas JSON a los servicios.
    /// </summary>
    public class Sitio
    {
        public const string Url = "http://127.0.0.1:8080/";
        public readonly CookieContainer Cookies = new CookieContainer();
        readonly HttpClient _cliente;

        public Sitio()
        {
            _cliente = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false }) { BaseAddress = new System.Uri(Url) };
        }

        public HttpResponseMessage Get(string ruta) => _cliente.GetAsync(ruta).Result;

        public string Texto(HttpResponseMessage r) => r.Content.ReadAsStringAsync().Result;

        /// <summary>POST JSON a una operación; sin cuerpo (null) como llaman los scripts a las operaciones sin parámetros.</summary>
        public JObject Servicio(string ruta, object cuerpo)
        {
            var r = _cliente.PostAsync("Servicios/" + ruta, new StringContent(cuerpo == null ? "" : JsonConvert.SerializeObject(cuerpo), Encoding.UTF8, "application/json")).Result;
            var texto = Texto(r);
            Assert.True(r.IsSuccessStatusCode, ruta + ": " + (int)r.StatusCode + " " + texto);
            return JObject.Parse(texto);
        }

        /// <summary>Envía el formulario de la página como lo hace el navegador al pulsar un botón o cambiar una lista.</summary>
        public HttpResponseMessage Enviar(string ruta, Dictionary<string, string> campos, string html = null)
        {
            html = html ?? Texto(Get(ruta));
            var datos = Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>")
                .Cast<Match>()
                .Select(m => new { n = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value, v = Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value })
                .Where(x => x.n.StartsWith("__"))
                .ToDictionary(x => x.n, x => WebUtility.HtmlDecode(x.v));
            foreach (var c in campos)
                datos[c.Key] = c.Value;
            return _cliente.PostAsync(ruta, new FormUrlEncodedContent(datos)).Result;
        }

        /// <summary>Inicia sesión como el administrador sembrado y elige la cadena de la empresa 1 hasta el distribuidor 10000.</summary>
        public Sitio Entrar()
        {
            Assert.Equal(HttpStatusCode.Found, IniciarSesion("admin", "admin123").StatusCode);
            Assert.Equal("00", (string)Servicio("General/Usuarios.svc/SeteaDistribuidor", new { IdEmpresa = 1, IdEmisor = 10, IdPrograma = 100, IdMarca = 1000, IdDistribuidor = 10000 })["ResponseCode"]);
            return this;
        }

        public HttpResponseMessage IniciarSesion(string usuario, string contrasenia) =>
            Enviar("Usuarios/Login.aspx", new Dictionary<string, string> { ["txtUsuario"] = usuario, ["txtContrasenia"] = contrasenia, ["btnIngresar"] = "Ingresar" });
    }
}
