// Stand-in for the back-end WCF server (not the real server): every operation of every contract lands in
// Despachar, which runs the operation's own rule (Reglas) when it has one, else the generic one by name:
//   Actualiza*/Inserta*/Add*/Guarda*/Cambia*  store the request (merge into the item with its key, or insert);
//   Elimina*/Drop*                            remove it;  Lista*/Listar*/CatListar*/*_Listar* list;
//   Obtiene*/Obtener*                         one item (or a list when the answer type is a list);
//   Exporta*                                  CSV of the items;  Valida*/Verifica*  look the request up.
// Test hook: a request carrying the extension field FallaBackend = true (or 1) gets a FaultException.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;
using static JALBETIA.Backend.Almacen;
using static JALBETIA.Backend.Registros;

namespace JALBETIA.Backend
{
    public static class Operaciones
    {
        static readonly object _candado = new object();
        public static readonly ConcurrentDictionary<string, MethodInfo> Metodos = new ConcurrentDictionary<string, MethodInfo>();
        /// <summary>The last request received per operation (XML), for inspection.</summary>
        public static readonly ConcurrentDictionary<string, XElement> Ultimas = new ConcurrentDictionary<string, XElement>();

        public static object Despachar(string operacion, object[] args, Type tipoRespuesta)
        {
            var parametros = Metodos[operacion + "/" + args.Length].GetParameters();
            var solicitud = args.Length == 1 && EsContrato(parametros[0].ParameterType)
                ? DesdeObjeto(args[0], "Solicitud")
                : new XElement("Solicitud", args.Select((a, i) => a is System.Data.DataTable ? null : DesdeObjeto(a, parametros[i].Name)));
            var bitacora = Compacto(solicitud);
            Console.WriteLine(">> " + operacion + " " + (bitacora.Length > 2000 ? bitacora.Substring(0, 2000) + "..." : bitacora));
            lock (_candado)
            {
                Ultimas[operacion] = solicitud;
                if (Elementos("Bitacora").Count >= 5000) Elementos("Bitacora").RemoveAt(0);
                Insertar("Bitacora", new XElement("item", new XElement("Operacion", operacion),
                    new XElement("Fecha", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), new XElement("IdUsuario", Entero(solicitud, "IdUsuario"))));
                if (Verdadero(Texto(solicitud, "FallaBackend")) || solicitud.Elements().Any(e => Verdadero(Texto(e, "FallaBackend"))))
                    throw new FaultException("Falla del servidor solicitada (FallaBackend)");
                var respuesta = Reglas.Ejecutar(operacion, solicitud, args) ?? Generico(operacion, solicitud, tipoRespuesta, parametros.FirstOrDefault()?.ParameterType);
                return respuesta is XElement x ? AObjeto(x, tipoRespuesta) : respuesta;
            }
        }

        public static XElement Respuesta(string codigo, string mensaje = null)
        {
            var r = new XElement("r", new XElement("ResponseCode", codigo));
            if (mensaje != null) r.Add(new XElement("Mensaje", mensaje));
            return r;
        }

        /// <summary>"00" with the fields of a stored item.</summary>
        public static XElement ConDatos(XElement item, string codigo = "00")
        {
            var r = Respuesta(codigo); Mezclar(r, item, "ResponseCode", "Mensaje");
            return r;
        }

        public static string Verbo(string operacion)
        {
            var s = char.ToUpperInvariant(operacion[0]) + operacion.Substring(1);
            if (s.Contains("_Listar")) return "Listar";
            return Verbos.FirstOrDefault(v => s.StartsWith(v) && (s.Length == v.Length || char.IsUpper(s[v.Length]))) ?? "";
        }

        public static bool EsTipoLista(Type t) =>
            t.Name.Contains("Listado") || t.Name.Contains("Lista") || t.Name.Contains("Generico") ||
            Miembros(t).Any(m => TipoElemento(m.Tipo) != null && EsContrato(TipoElemento(m.Tipo)));

        /// <summary>List member of an answer: its declared contract array, else "Elementos" for
        /// oResListadoGenerico*/oResListadoGen* (and non-list types), else "LstCatalogo".</summary>
        public static string MiembroLista(Type t)
        {
            var declarado = Miembros(t).FirstOrDefault(m => TipoElemento(m.Tipo) != null && EsContrato(TipoElemento(m.Tipo)));
            if (declarado != null) return declarado.Nombre;
            return t.Name.StartsWith("oResListadoGen") || !EsTipoLista(t) ? "Elementos" : "LstCatalogo";
        }

        public static XElement Lista(Type tipo, IEnumerable<XElement> items, XElement respuesta = null)
        {
            var lista = items.ToList();
            respuesta = respuesta ?? Respuesta("00");
            Poner(respuesta, MiembroLista(tipo), NuevoArreglo("x", lista));
            if (!EsTipoLista(tipo)) Poner(respuesta, "Total", lista.Count);
            return respuesta;
        }

        /// <summary>Items that carry every filter field with the same value (for deletes and updates without key).</summary>
        public static bool Coincide(XElement item, List<XElement> filtros) =>
            filtros.Count > 0 && filtros.All(f => item.Elements().Any(c => Normal(c.Name.LocalName) == Normal(f.Name.LocalName) &&
                (EsId(f.Name.LocalName) ? AEntero(c.Value) == AEntero(f.Value) : c.Value.Trim().Equals(f.Value.Trim(), StringComparison.OrdinalIgnoreCase))));

        public static IEnumerable<XElement> Listar(string entidad, XElement r)
        {
            var filtros = Filtros(r);
            var items = Elementos(entidad).Where(x => Cumple(x, filtros, entidad));
            var usuario = entidad == "Empresa" ? Buscar("Usuario", Entero(r, "IdUsuario")) : null;
            if (usuario != null) items = items.Where(x => Campo(usuario, "Empresas")?.Elements().Any(e => AEntero(e.Value) == Entero(x, "Id")) ?? true);
            return items;
        }

        public static XElement Obtener(string entidad, XElement r)
        {
            var id = Clave(r, entidad);
            if (id > 0) return Buscar(entidad, id);
            // A zero key needs another id to look by; a request with no key field takes the first item that fits.
            var filtros = Filtros(r);
            return id == 0 && filtros.Count == 0 ? null : Elementos(entidad).FirstOrDefault(x => Cumple(x, filtros, entidad));
        }

        /// <summary>Stores 'r': merges it into the item its key names (or, with no key field, the item that
        /// matches its id fields), else inserts it with a new id. An update of an unknown key answers null.</summary>
        public static XElement Guardar(string entidad, XElement r, bool siempreInserta)
        {
            var id = Clave(r, entidad);
            var limpio = new XElement(r); Campo(limpio, "FallaBackend")?.Remove();
            var item = id > 0 ? Buscar(entidad, id) : id < 0 ? Elementos(entidad).FirstOrDefault(x => Coincide(x, Filtros(r))) : null;
            if (item != null) { Mezclar(item, limpio, "Id"); foreach (var c in CamposPropios(item, entidad)) c.Value = Texto(item, "Id"); return item; }
            if (id > 0 && !siempreInserta) return null;
            return Insertar(entidad, limpio, id);
        }

        static object Generico(string operacion, XElement r, Type tipo, Type tipoSolicitud)
        {
            var verbo = Verbo(operacion);
            // Add*/Drop* link two catalogs: their entity comes from the request type (oReqCatalogoPaqueteAseguradora -> PaqueteAseguradora).
            var entidad = (verbo == "Add" || verbo == "Drop") && tipoSolicitud != null && tipoSolicitud.Name.StartsWith("oReq")
                ? Entidad("Lista" + tipoSolicitud.Name.Substring(4)) : Entidad(operacion);
            switch (verbo)
            {
                case "Elimina": case "Elinima": case "Drop":
                    {
                        var id = Clave(r, entidad);
                        var quitar = id > 0 ? Elementos(entidad).Where(x => Entero(x, "Id") == id).ToList()
                                   : id < 0 ? Elementos(entidad).Where(x => Coincide(x, Filtros(r))).ToList() : new List<XElement>();
                        if (quitar.Count == 0) return Respuesta("01", "No existe el registro en " + entidad);
                        Elementos(entidad).RemoveAll(quitar.Contains);
                        var res = Respuesta("00", "Registro eliminado"); Poner(res, "Id", Entero(quitar[0], "Id"));
                        return res;
                    }
                case "InsertaOActualiza": case "InsertaActualiza": case "Actualizao": case "Actualiza": case "Inserta":
                case "Add": case "Guarda": case "Cambia":
                    {
                        var item = Guardar(entidad, r, verbo == "Add" || verbo.StartsWith("Inserta") || verbo == "Guarda");
                        if (item == null) return Respuesta("01", "No existe el registro " + Clave(r, entidad) + " en " + entidad);
                        var res = Respuesta("00", "Registro guardado"); Poner(res, "Id", Entero(item, "Id"));
                        return res;
                    }
                case "Exporta":
                    {
                        var res = Respuesta("00");
                        Poner(res, "Base64", Convert.ToBase64String(Documentos.Csv(Listar(entidad, r))));
                        Poner(res, "NombreArchivo", entidad + ".csv");
                        return res;
                    }
                case "Validar": case "Valida": case "Verifica":
                    {
                        var campos = r.Elements().Where(c => !c.HasElements && !EsSello(c.Name.LocalName) && c.Value.Trim() != "" && c.Value != "0").ToList();
                        var items = Elementos(entidad);
                        var hallado = items.FirstOrDefault(x => campos.Any(c => Texto(x, c.Name.LocalName)?.Trim() == c.Value.Trim()) && Cumple(x, Filtros(r), entidad));
                        if (items.Count > 0 && hallado == null) return Respuesta("01", "No se encontró " + entidad + " con los datos enviados");
                        var res = Respuesta("00");
                        if (hallado != null) Mezclar(res, hallado, "ResponseCode", "Mensaje");
                        return res;
                    }
                case "Visitas":
                    {
                        Insertar("Visita", r);
                        var visitas = Listar("Visita", r).ToList();
                        var res = Lista(tipo, visitas); Poner(res, "Total", visitas.Count);
                        return res;
                    }
            }
            if (verbo.StartsWith("Lista") || verbo == "CatListar" || EsTipoLista(tipo))
                return Lista(tipo, Listar(entidad, r));
            if (verbo.StartsWith("Obt") || tipo.Name != "oResBasico")
            {
                var item = Obtener(entidad, r);
                if (item == null) return Respuesta("01", "No existe el registro en " + entidad);
                return ConDatos(item);
            }
            return Respuesta("00");
        }
    }
}
