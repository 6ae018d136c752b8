// Stand-in for the back-end WCF server (not the real server): records as XML.
// A record is an XElement whose children are its fields by local name, without namespaces:
// a scalar is text, an object has child elements, an array has type="array" and children named "item"
// (the form JsonReaderWriterFactory gives to JSON, so datos.json loads as is).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace JALBETIA.Backend
{
    public static class Registros
    {
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Ser = "http://schemas.microsoft.com/2003/10/Serialization/";
        const string Arreglos = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

        public static bool EsArreglo(XElement e) => (string)e.Attribute("type") == "array";
        public static XElement NuevoArreglo(string nombre, IEnumerable<XElement> elementos) =>
            new XElement(nombre, new XAttribute("type", "array"), elementos.Select(x => Copia(x, "item")));

        public static XElement Copia(XElement e, string nombre = null) => new XElement(e) { Name = nombre ?? e.Name.LocalName };

        // ---- Reading fields (names compared case-insensitively) ----
        public static XElement Campo(XElement r, string nombre) =>
            r?.Elements().FirstOrDefault(x => string.Equals(x.Name.LocalName, nombre, StringComparison.OrdinalIgnoreCase));
        public static string Texto(XElement r, string nombre)
        {
            var c = Campo(r, nombre);
            return c == null || c.HasElements ? null : c.Value;
        }
        public static long Entero(XElement r, string nombre) => AEntero(Texto(r, nombre));
        public static long AEntero(string s)
        {
            if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n)) return n;
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return (long)d;
            return 0;
        }
        public static decimal Decimal(XElement r, string nombre) =>
            decimal.TryParse(Texto(r, nombre), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0m;
        public static bool Verdadero(string s) => s != null && (s.Trim() == "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase));

        public static void Poner(XElement r, string nombre, object valor)
        {
            Campo(r, nombre)?.Remove();
            if (valor == null) return;
            if (valor is XElement x) { r.Add(Copia(x, nombre)); return; }
            r.Add(new XElement(nombre, Formato(valor)));
        }
        public static string Formato(object v) =>
            v is bool b ? (b ? "true" : "false") : Convert.ToString(v, CultureInfo.InvariantCulture);

        /// <summary>Copies into 'destino' every field of 'origen' (overwriting same-named ones).</summary>
        public static void Mezclar(XElement destino, XElement origen, params string[] excepto)
        {
            foreach (var c in origen.Elements().ToList())
                if (!excepto.Contains(c.Name.LocalName, StringComparer.OrdinalIgnoreCase)) Poner(destino, c.Name.LocalName, c);
        }

        // ---- JSON (datos.json) ----
        public static XElement DesdeJson(byte[] json)
        {
            using (var lector = JsonReaderWriterFactory.CreateJsonReader(json, XmlDictionaryReaderQuotas.Max))
                return Limpiar(XElement.Load(lector));
        }
        static XElement Limpiar(XElement e)
        {
            var arreglo = EsArreglo(e);
            var nuevo = new XElement(e.Name.LocalName);
            if ((string)e.Attribute("type") == "null") return null;
            if (arreglo) nuevo.Add(new XAttribute("type", "array"));
            if (!e.HasElements && !arreglo) { nuevo.Value = e.Value; return nuevo; }
            foreach (var h in e.Elements())
            {
                var l = Limpiar(h);
                if (l == null) continue;
                if (h.Name.LocalName == "item" && h.Attribute("item") != null) l.Name = (string)h.Attribute("item");
                nuevo.Add(l);
            }
            return nuevo;
        }

        // ---- From a data-contract object to a record ----
        public static XElement DesdeObjeto(object o, string nombre)
        {
            if (o == null) return null;
            var t = o.GetType();
            if (!EsContrato(t)) return new XElement(nombre, Formato(o));
            var ms = new MemoryStream();
            new DataContractSerializer(t).WriteObject(ms, o);
            ms.Position = 0;
            var r = Normalizar(XElement.Load(ms), t);
            r.Name = nombre;
            return r;
        }

        static XElement Normalizar(XElement e, Type t)
        {
            if ((string)e.Attribute(Xsi + "nil") == "true") return null;
            var r = new XElement(e.Name.LocalName);
            var elemento = TipoElemento(t);
            if (elemento != null)
            {
                r.Add(new XAttribute("type", "array"));
                foreach (var h in e.Elements()) { var n = Normalizar(h, elemento); if (n != null) { n.Name = "item"; r.Add(n); } }
                return r;
            }
            if (t != null && EsContrato(t))
            {
                var miembros = Miembros(t);
                foreach (var h in e.Elements())
                {
                    var m = miembros.FirstOrDefault(x => x.Nombre == h.Name.LocalName && h.Name.NamespaceName != "");
                    var n = m != null ? Normalizar(h, m.Tipo) : Normalizar(h, null);
                    if (n != null) r.Add(n);
                }
                return r;
            }
            if (t == null && e.HasElements)
            {
                // Extension data: arrays arrive as children named "item".
                if (e.Elements().All(x => x.Name.LocalName == "item")) r.Add(new XAttribute("type", "array"));
                foreach (var h in e.Elements()) { var n = Normalizar(h, null); if (n != null) r.Add(n); }
                return r;
            }
            r.Value = e.Value;
            return r;
        }

        // ---- From a record to a data-contract object (the answer) ----
        /// <summary>Builds the XML that DataContractSerializer reads as 'tipo': declared members in the
        /// contract's namespace and order, every other field as extension data with an empty namespace
        /// (arrays as "item" children), as the web's JSON writer needs.</summary>
        public static object AObjeto(XElement r, Type tipo)
        {
            var xml = Construir(r, tipo, tipo.Name, Espacio(tipo));
            xml.Add(new XAttribute(XNamespace.Xmlns + "i", Xsi), new XAttribute(XNamespace.Xmlns + "z", Ser),
                new XAttribute(XNamespace.Xmlns + "x", "http://www.w3.org/2001/XMLSchema"));
            using (var lector = xml.CreateReader())
                return new DataContractSerializer(tipo).ReadObject(lector);
        }

        static XElement Construir(XElement r, Type t, string nombre, XNamespace ns)
        {
            var x = new XElement(ns + nombre);
            if (r == null) return x;
            var usados = new HashSet<XElement>();
            foreach (var m in Miembros(t))
            {
                var c = Campo(r, m.Nombre);
                if (c == null) continue;
                usados.Add(c);
                var v = Valor(c, m.Tipo, m.Nombre, m.Espacio);
                if (v != null) x.Add(v);
            }
            foreach (var c in r.Elements().Where(c => !usados.Contains(c) && !Oculto(c))) x.Add(Extension(c));
            return x;
        }

        static XElement Valor(XElement c, Type t, string nombre, XNamespace ns)
        {
            var elemento = TipoElemento(t);
            if (elemento != null)
            {
                if (!EsArreglo(c)) return null;
                var (n, e) = EsContrato(elemento) ? (elemento.Name, Espacio(elemento)) : (NombrePrimitivo(elemento), (XNamespace)Arreglos);
                return new XElement(ns + nombre, c.Elements().Select(h => Valor(h, elemento, n, e)).Where(h => h != null));
            }
            if (EsContrato(t)) return c.HasElements || c.IsEmpty ? Construir(c, t, nombre, ns) : null;
            var s = Primitivo(c, t);
            return s == null ? null : new XElement(ns + nombre, s);
        }

        static string Primitivo(XElement c, Type t)
        {
            if (c.HasElements) return null;
            var s = c.Value;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return s;
            if (t == typeof(bool)) return Verdadero(s) ? "true" : s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) || s.Trim() == "0" ? "false" : null;
            if (!decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d)) return null;
            if (t == typeof(int) || t == typeof(long) || t == typeof(short)) return ((long)d).ToString(CultureInfo.InvariantCulture);
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Passwords never leave the stand-in.</summary>
        static bool Oculto(XElement c) => c.Name.LocalName.StartsWith("Contrasenia", StringComparison.OrdinalIgnoreCase);

        static XElement Extension(XElement c)
        {
            var x = new XElement(XName.Get(c.Name.LocalName, ""));
            if (EsArreglo(c))
            {
                x.Add(new XAttribute(Ser + "Size", c.Elements().Count()));
                foreach (var h in c.Elements()) { var i = Extension(h); i.Name = XName.Get("item", ""); x.Add(i); }
            }
            else if (c.HasElements)
            {
                foreach (var h in c.Elements().Where(h => !Oculto(h))) x.Add(Extension(h));
                // One lone child would be read back as a collection; a second member keeps it an object.
                if (x.Elements().Count() == 1) x.Add(new XElement(XName.Get("_", "")));
            }
            else
            {
                // Typed scalars come out of the web's JSON writer as numbers, booleans and strings ("" too).
                var v = c.Value;
                var tipo = v == "true" || v == "false" ? "boolean"
                    : Regex.IsMatch(v, @"^-?(0|[1-9][0-9]{0,8})$") ? "int"
                    : Regex.IsMatch(v, @"^-?[1-9][0-9]{9,17}$") ? "long"
                    : Regex.IsMatch(v, @"^-?(0|[1-9][0-9]{0,15})\.[0-9]{1,8}$") ? "decimal" : "string";
                x.Add(new XAttribute(Xsi + "type", "x:" + tipo));
                x.Value = v;
            }
            return x;
        }

        // ---- Reflection on data contracts ----
        public class Miembro { public string Nombre; public Type Tipo; public XNamespace Espacio; }
        static readonly Dictionary<Type, List<Miembro>> _miembros = new Dictionary<Type, List<Miembro>>();

        public static bool EsContrato(Type t) => t != null && t.GetCustomAttribute<DataContractAttribute>() != null;
        static XNamespace Espacio(Type t) => "http://schemas.datacontract.org/2004/07/" + t.Namespace;
        static string NombrePrimitivo(Type t) =>
            t == typeof(string) ? "string" : t == typeof(int) ? "int" : t == typeof(long) ? "long" : t == typeof(bool) ? "boolean" : t.Name.ToLowerInvariant();

        public static Type TipoElemento(Type t)
        {
            if (t == null || t == typeof(string)) return null;
            if (t.IsArray) return t.GetElementType();
            if (t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t)) return t.GetGenericArguments()[0];
            return null;
        }

        /// <summary>Declared members in DataContractSerializer order: base class first, then by name.</summary>
        public static List<Miembro> Miembros(Type t)
        {
            lock (_miembros)
            {
                if (_miembros.TryGetValue(t, out var l)) return l;
                l = new List<Miembro>();
                if (t.BaseType != null && EsContrato(t.BaseType)) l.AddRange(Miembros(t.BaseType));
                l.AddRange(t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.GetCustomAttribute<DataMemberAttribute>() != null)
                    .OrderBy(p => p.Name, StringComparer.Ordinal)
                    .Select(p => new Miembro { Nombre = p.Name, Tipo = p.PropertyType, Espacio = Espacio(t) }));
                return _miembros[t] = l;
            }
        }

        public static string Compacto(XElement r)
        {
            if (r == null) return "";
            if (!r.HasElements) return r.Value;
            var partes = r.Elements().Select(h => (EsArreglo(r) ? "" : h.Name.LocalName + "=") + Compacto(h));
            return (EsArreglo(r) ? "[" : "{") + string.Join("; ", partes) + (EsArreglo(r) ? "]" : "}");
        }
    }
}
