// Stand-in for the back-end WCF server (not the real server): the in-memory store and the naming rules.
// Items are kept per entity with all their fields; each carries "Id" (its key) besides its own id field.
// Entity = operation name minus its verb and noise ("Catalogo", "PorId", "Por<X>", "Tabla", "Admin"),
// every camel-case word in singular (Marcas -> Marca, Emisores -> Emisor), plus a few aliases.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using static JALBETIA.Backend.Registros;

namespace JALBETIA.Backend
{
    public static class Almacen
    {
        static readonly Dictionary<string, List<XElement>> _entidades = new Dictionary<string, List<XElement>>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, long> _contadores = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);

        public static readonly string[] Verbos = {
            "InsertaOActualiza", "InsertaActualiza", "Actualizao", "Actualiza", "Inserta", "Elimina", "Elinima", "CatListar",
            "Listar", "Lista", "Obtiene", "Obtener", "Add", "Drop", "Exporta", "Guarda", "Genera", "Cambia", "Baja",
            "Reactivar", "Validar", "Valida", "Verifica", "Visitas", "Permiso" };

        // Odd names that the general rule would not join to their family.
        static readonly Dictionary<string, string> _alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["CodigoP"] = "CodigoPostal", ["CodigosP"] = "CodigoPostal", ["CodigosPost"] = "CodigoPostal",
            ["RangoP"] = "Rango", ["LineasNeg"] = "LineaNegocio", ["SubsidiosM"] = "Subsidio",
            ["TipoFinancimiento"] = "TipoFinanciamiento",
            ["PorMarca"] = "Marca", ["MarcaSubmarca"] = "Marca", ["PorConf"] = "Vehiculo", ["VehiculoVZ"] = "Vehiculo",
            ["ReferenciaModeloVehiculo"] = "ModeloVehiculo", ["ReferenciaHomologacion"] = "Homologacion",
            ["ClaveVehiculoConfiguracion"] = "VehiculoConfiguracion", ["ProgramaA"] = "Programa",
            ["UsuariosAdminDist"] = "UsuarioDistribuidor", ["UsuarioAdminDist"] = "UsuarioDistribuidor",
            ["ContraseniaUsuario"] = "Usuario", ["ContraseniaAdmin"] = "Usuario", ["Contrasenia"] = "Usuario",
            ["EstatuU"] = "EstatusUsuario", ["EstatusU"] = "EstatusUsuario", ["ReporteU"] = "Reporte", ["Menus"] = "MenuPagina",
            ["PlazoInicio"] = "Plazo", ["DatoDistribuidor"] = "Distribuidor", ["PlantillaConfiguracion"] = "PlantillaPolizaConfiguracion",
            ["Generico"] = "Catalogo", ["Comp"] = "TipoSeguro", ["Obtener"] = "Cliente", ["Listar"] = "Cliente", ["NombrePlantillaPoliza"] = "PlantillaPoliza",
            ["EmpresaEmisorPrograma"] = "Programa",
            ["Submarca"] = "Vehiculo", ["TablasDescargaVario"] = "Tabla", ["TablaDescargaVario"] = "Tabla",
            ["SoloContrato"] = "Contrato", ["DatosResultado"] = "CotizacionDato", ["DatoResultado"] = "CotizacionDato",
            ["DetallePaquete"] = "CotizacionDato", ["DetallePaqueteVida"] = "CotizacionDato",
            ["Detalle"] = "Poliza", ["PolizaEmitida"] = "Poliza", ["PolizaCancelar"] = "Poliza", ["PolizaPendiente"] = "Poliza",
            ["ReporteRenovacione"] = "Poliza", ["ReporteRenovacion"] = "Poliza", ["ReporteRenovacionesPen"] = "Poliza",
            ["ReporteRenovacionPen"] = "Poliza", ["ReporteRenovacionesCont"] = "Poliza", ["ReporteRenovacionCont"] = "Poliza",
            ["Siniestro"] = "Poliza", ["UAnt"] = "Poliza", ["UDet"] = "Poliza", ["UFact"] = "Poliza", ["Multianual"] = "Poliza",
            ["EjecutivoDetalle"] = "Poliza", ["EjecutivoResuman"] = "Poliza", ["EjecutivoResumen"] = "Poliza", ["EstadoCuenta"] = "Poliza",
            ["EstadoCuenta_ObtenerFechaCorte"] = "FechaCorte", ["PolizaPendienteCobertura"] = "Cobertura",
            ["DatosBitacoraAExportar"] = "Bitacora", ["DatoBitacoraAExportar"] = "Bitacora",
            ["DistribuidoresExtranetPorId"] = "Distribuidor",
        };

        public static string Entidad(string operacion)
        {
            if (_alias.TryGetValue(operacion, out var a)) return a;
            var s = operacion.Split('_')[0];
            s = char.ToUpperInvariant(s[0]) + s.Substring(1);
            var verbo = Verbos.FirstOrDefault(v => s.Length > v.Length && s.StartsWith(v) && char.IsUpper(s[v.Length]));
            if (verbo != null) s = s.Substring(verbo.Length);
            s = Regex.Replace(s, "^Catalogos?(?=[A-Z])", "");
            for (var previo = ""; previo != s;) { previo = s; s = Regex.Replace(s, "(?<=.)(PorId|Por[A-Z].*|Catalogo|Tabla|Admin|Id)$", ""); }
            if (s.Length == 0 || s == "Catalogos") s = "Catalogo";
            if (_alias.TryGetValue(s, out a)) return a;
            s = Singular(s);
            return _alias.TryGetValue(s, out a) ? a : s;
        }

        /// <summary>Every camel-case word in singular: Emisores -> Emisor, UsosCFDI -> UsoCFDI, Estatus stays.</summary>
        public static string Singular(string s) =>
            string.Concat(Regex.Matches(s, "[A-Z]+(?![a-z])|[A-Z]?[a-z0-9]+").Cast<Match>().Select(m =>
            {
                var p = m.Value;
                if (Regex.IsMatch(p, "(or|on|al|el|il|ad|ar)es$")) return p.Substring(0, p.Length - 2);
                if (Regex.IsMatch(p, "[aeo]s$") && p.Length > 3) return p.Substring(0, p.Length - 1);
                return p;
            }));

        // ---- Field-name rules ----
        /// <summary>MnIdEmpresa and iIdEmpresa compare as IdEmpresa; the reports' Distribuidor/dist as IdDistribuidor.</summary>
        public static string Normal(string campo)
        {
            if (Regex.IsMatch(campo, "^(Distribuidor|dist)$", RegexOptions.IgnoreCase)) return "iddistribuidor";
            var m = Regex.Match(campo, "^(Mn|i)(Id.*)$");
            return (m.Success ? m.Groups[2].Value : campo).ToLowerInvariant();
        }
        public static bool EsId(string campo)
        {
            var c = Regex.Replace(campo, "^(Mn|i)(?=Id)", "");
            return c.Length >= 2 && (c[0] == 'I' || c[0] == 'i') && c[1] == 'd' && (c.Length == 2 || char.IsUpper(c[2]));
        }
        /// <summary>User stamps (IdUsuario, IdUsuarioCreacion, iIdUsuario, IdUsuarioA/R/Baja...) never key or filter.</summary>
        public static bool EsSello(string campo) => Normal(campo).StartsWith("idusuario");

        /// <summary>The fields that name the entity's own key: "Id", or "Id"+entity (singular, any suffix).</summary>
        public static IEnumerable<XElement> CamposClave(XElement r, string entidad)
        {
            var clave = Singular(entidad).ToLowerInvariant();
            return r.Elements().Where(c => !c.HasElements && EsId(c.Name.LocalName) && !EsSello(c.Name.LocalName) &&
                (c.Name.LocalName.Equals("Id", StringComparison.OrdinalIgnoreCase) ||
                 Singular(Regex.Replace(c.Name.LocalName, "^(Mn|i)?[Ii]d", "")).ToLowerInvariant().StartsWith(clave)))
                .OrderBy(c => c.Name.LocalName.Equals("Id", StringComparison.OrdinalIgnoreCase) ? 0 : Exacto(c.Name.LocalName, entidad) ? 1 : 2);
        }
        /// <summary>"Id" and "Id"+entity: the fields that carry an item's own id.</summary>
        public static List<XElement> CamposPropios(XElement item, string entidad) =>
            CamposClave(item, entidad).Where(c => c.Name.LocalName.Equals("Id", StringComparison.OrdinalIgnoreCase) || Exacto(c.Name.LocalName, entidad)).ToList();
        static bool Exacto(string campo, string entidad) =>
            Singular(Regex.Replace(campo, "^(Mn|i)?[Ii]d", "")).Equals(Singular(entidad), StringComparison.OrdinalIgnoreCase);
        /// <summary>Key in the request: first non-zero key field; 0 when they are all zero; -1 when there is none.</summary>
        public static long Clave(XElement r, string entidad)
        {
            var campos = CamposClave(r, entidad).ToList();
            if (campos.Count == 0) return -1;
            return campos.Select(c => AEntero(c.Value)).FirstOrDefault(v => v != 0);
        }
        /// <summary>Non-zero id fields (not stamps, Distribuidor/dist too) and non-empty Numero* fields of a request (also inside oFiltros).</summary>
        public static List<XElement> Filtros(XElement r)
        {
            var campos = r.Elements().Concat(Campo(r, "oFiltros")?.Elements() ?? Enumerable.Empty<XElement>());
            return campos.Where(c => !c.HasElements && !EsArreglo(c) &&
                ((((EsId(c.Name.LocalName) && !EsSello(c.Name.LocalName)) || Normal(c.Name.LocalName) == "iddistribuidor") && AEntero(c.Value) != 0) ||
                 (c.Name.LocalName.StartsWith("Numero", StringComparison.OrdinalIgnoreCase) && c.Value.Trim() != ""))).ToList();
        }
        /// <summary>An item fits when no filter names a field that the item has with another value.</summary>
        public static bool Cumple(XElement item, IEnumerable<XElement> filtros, string entidad)
        {
            foreach (var f in filtros)
            {
                var propio = CamposPropios(new XElement("x", new XElement(f.Name.LocalName)), entidad).Any() ? Campo(item, "Id") : null;
                var campo = propio ?? item.Elements().FirstOrDefault(c => Normal(c.Name.LocalName) == Normal(f.Name.LocalName));
                if (campo == null || campo.HasElements || campo.Value.Trim() == "") continue;
                if (EsId(f.Name.LocalName) ? AEntero(campo.Value) != 0 && AEntero(campo.Value) != AEntero(f.Value)
                                           : !campo.Value.Trim().Equals(f.Value.Trim(), StringComparison.OrdinalIgnoreCase)) return false;
            }
            return true;
        }

        // ---- The store ----
        public static List<XElement> Elementos(string entidad)
        {
            if (!_entidades.TryGetValue(entidad, out var l)) _entidades[entidad] = l = new List<XElement>();
            return l;
        }
        public static XElement Buscar(string entidad, long id) => id <= 0 ? null : Elementos(entidad).FirstOrDefault(x => Entero(x, "Id") == id);
        public static long NuevoId(string entidad)
        {
            _contadores.TryGetValue(entidad, out var n);
            n = Math.Max(n, Elementos(entidad).Select(x => Entero(x, "Id")).DefaultIfEmpty(0).Max()) + 1;
            return _contadores[entidad] = n;
        }

        /// <summary>Stores a copy of 'r': its key fields (or a new id when they are zero or absent) become "Id".</summary>
        public static XElement Insertar(string entidad, XElement r, long id = 0)
        {
            var item = Copia(r, "item");
            if (id <= 0 || Buscar(entidad, id) != null) id = NuevoId(entidad);
            var campos = CamposPropios(item, entidad);
            foreach (var c in campos) c.Value = id.ToString();
            if (!campos.Any(c => !c.Name.LocalName.Equals("Id", StringComparison.OrdinalIgnoreCase)) && !EsSello("Id" + entidad))
                Poner(item, "Id" + entidad, id);
            Poner(item, "Id", id);
            Elementos(entidad).Add(item);
            return item;
        }

        /// <summary>Seeds the store from datos.json: each top-level key is an entity with its items;
        /// "Empresa" is the company tree, flattened into Empresa, Emisor, Programa, Marca, Distribuidor.</summary>
        public static void Cargar(string archivo)
        {
            var raiz = DesdeJson(System.IO.File.ReadAllBytes(archivo));
            foreach (var entidad in raiz.Elements())
                foreach (var item in entidad.Elements())
                    if (entidad.Name.LocalName == "Empresa") Aplanar(item, new[] { "Empresa", "Emisor", "Programa", "Marca", "Distribuidor" }, 0, new XElement("padres"));
                    else Insertar(entidad.Name.LocalName, item, Clave(item, entidad.Name.LocalName));
        }
        static void Aplanar(XElement nodo, string[] niveles, int nivel, XElement padres)
        {
            var entidad = niveles[nivel];
            var item = new XElement(nodo);
            foreach (var h in item.Elements().Where(EsArreglo).ToList()) h.Remove();
            Mezclar(item, padres);
            var guardado = Insertar(entidad, item, Entero(nodo, "Id"));
            if (nivel + 1 >= niveles.Length) return;
            var hijos = new XElement(padres); Poner(hijos, "Id" + entidad, Entero(guardado, "Id"));
            foreach (var h in nodo.Elements().Where(EsArreglo).SelectMany(a => a.Elements()))
                Aplanar(h, niveles, nivel + 1, hijos);
        }
    }
}
