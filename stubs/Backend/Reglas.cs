// Stand-in for the back-end WCF server (not the real server): the operations with a rule of their own:
// login and session, quotes and policies (numbers COT000001 / POL000001), client capture, documents
// and bulk loads. Each answers a record (turned into the answer type by Operaciones) or a final value.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using static JALBETIA.Backend.Almacen;
using static JALBETIA.Backend.Operaciones;
using static JALBETIA.Backend.Registros;

namespace JALBETIA.Backend
{
    public static class Reglas
    {
        public static object Ejecutar(string op, XElement r, object[] args)
        {
            switch (op)
            {
                // ---- Login and session ----
                case "Validar": return Validar(r);
                case "ActualizaContrasenia": return ActualizaContrasenia(r);
                case "CerrarSesion":
                    if (Buscar("Usuario", Entero(r, "IdUsuario")) == null) return Respuesta("01", "Usuario desconocido");
                    Insertar("Sesion", new XElement("item", new XElement("IdUsuarioCierre", Entero(r, "IdUsuario")), new XElement("Fecha", Hoy(true))));
                    return Respuesta("00", "Sesión cerrada");
                case "ValidaAccesoPagina":
                    {
                        var pagina = Paginas(Buscar("Perfil", Entero(r, "IdPerfil")))
                            .FirstOrDefault(p => string.Equals(Texto(p, "Url"), Texto(r, "Url"), StringComparison.OrdinalIgnoreCase));
                        if (pagina == null) return Respuesta("03", "No tiene acceso a esta página");
                        var res = Respuesta("00"); Poner(res, "IdMenuPagina", Entero(pagina, "Id"));
                        return res;
                    }
                case "PermisoEditaCondiciones":
                    {
                        var usuario = Buscar("Usuario", Entero(r, "IdUsuario"));
                        var perfil = usuario == null ? null : Buscar("Perfil", Entero(usuario, "IdPerfil"));
                        return Verdadero(Texto(perfil, "EditaCondiciones")) ? Respuesta("00") : Respuesta("01", "Sin permiso para editar las condiciones generales");
                    }
                // A profile's menu (Paginas) and permissions are fields of the profile: page access and login read them there.
                case "ActualizaMenuPerfil": case "ActualizaPermisosPerfil":
                    if (Buscar("Perfil", Entero(r, "IdPerfil")) == null) return Respuesta("01", "No existe el perfil " + Entero(r, "IdPerfil"));
                    Guardar("Perfil", r, false);
                    return Respuesta("00", "Perfil actualizado");

                // ---- Quotes and policies ----
                case "Cotizar": return Cotizar(r, "Paquete", false);
                case "CotizarVida": return Cotizar(r, "PlanVida", true);
                case "GuardaCotizacion": return GuardaCotizacion(r);
                case "CotizaAEmision": return CotizaAEmision(r);
                case "ObtieneParametrosCotizacion":
                    {
                        var cot = Cotizacion(r);
                        return cot == null ? Respuesta("01", "La cotización no existe") : ConDatos(cot);
                    }
                case "ObtenerDatosPaginaCliente":
                    {
                        var cot = Cotizacion(r);
                        if (cot == null) return Respuesta("01", "La cotización no existe");
                        var res = ConDatos(cot);
                        var cliente = Elementos("Cliente").FirstOrDefault(c => Entero(c, "IdCotizacion") == Entero(cot, "Id"));
                        if (cliente != null) Poner(res, "Cliente", cliente);
                        Poner(res, "Polizas", NuevoArreglo("x", PolizasDe(cot)));
                        return res;
                    }
                case "InsertaOActualiza": return InsertaCliente(r);
                case "ActualizaDomiciliacion":
                    {
                        Insertar("Domiciliacion", r);
                        var pol = Poliza(r);
                        if (pol == null) return Respuesta("01", "La póliza " + Texto(r, "NumeroPoliza") + " no existe");
                        Poner(pol, "Domiciliada", true); Poner(pol, "FechaDomiciliacion", Hoy(true));
                        return Respuesta("00", "Domiciliación registrada");
                    }
                case "ObtieneDatosDomiciliacion":
                    {
                        var pol = Poliza(r);
                        var dom = Elementos("Domiciliacion").LastOrDefault(d => (Texto(d, "NumeroPoliza") ?? "") != "" &&
                            string.Equals(Texto(d, "NumeroPoliza"), Texto(pol, "NumeroPoliza") ?? Texto(r, "NumeroPoliza"), StringComparison.OrdinalIgnoreCase));
                        if (pol == null && dom == null) return Respuesta("01", "La póliza no existe");
                        var res = pol != null ? ConDatos(pol) : Respuesta("00");
                        if (dom != null) Poner(res, "Domiciliacion", dom);
                        return res;
                    }
                case "ObtieneListaCaratulas":
                    {
                        var polizas = (Campo(r, "ListaPolizas")?.Elements() ?? Enumerable.Empty<XElement>()).Select(Poliza).Where(p => p != null).ToList();
                        if (polizas.Count == 0) return Respuesta("01", "No hay pólizas para mostrar");
                        return Lista(typeof(object), polizas.Select(p => Caratula(p, "NumeroPoliza")), Respuesta("00"));
                    }
                case "GeneraCaratula":
                    {
                        var pol = Poliza(r);
                        return pol == null ? Respuesta("01", "La póliza no existe")
                            : Archivo(Documentos.Pdf("Carátula de la póliza " + Texto(pol, "NumeroPoliza") + Plantilla(r), pol), Texto(pol, "NumeroPoliza"));
                    }
                case "ExportaCotizacion":
                    {
                        var cot = Cotizacion(r);
                        if (cot == null) return Respuesta("01", "La cotización no existe");
                        var datos = new XElement(cot);
                        Poner(datos, "Resultados", NuevoArreglo("x", Elementos("CotizacionDato").Where(d => Entero(d, "IdCotizacion") == Entero(cot, "Id"))));
                        return Archivo(Documentos.Pdf("Cotización " + Texto(cot, "NumeroCotizacion") + Plantilla(r), datos), Texto(cot, "NumeroCotizacion"));
                    }
                case "BajaPolizas": return BajaPolizas(r);
                case "ReactivarPoliza":
                    {
                        var pol = Poliza(r);
                        if (pol == null) return Respuesta("01", "La póliza no existe");
                        Poner(pol, "Estatus", "Emitida"); Poner(pol, "IdUsuarioReactivacion", Entero(r, "IdUsuario")); Poner(pol, "FechaReactivacion", Hoy(true));
                        return Respuesta("00", "Póliza reactivada");
                    }

                // ---- Bulk loads and table downloads ----
                case "ValidaCargaArchivo":
                    {
                        var res = new XElement("r");
                        Poner(res, "responsesCatalogo", NuevoArreglo("x", Documentos.LeerCsv(Texto(r, "base64")).errores
                            .Select(e => new XElement("item", e + " (" + Texto(r, "nombreArchivo") + ")"))));
                        return res;
                    }
                case "CargaArchivos": return CargaArchivos(Campo(r, "p0"), Entero(r, "idUsuario"));
                case "EstadoCarga":
                    {
                        var carga = Carga(r);
                        if (carga == null) return Respuesta("01", "La carga no existe");
                        var res = Respuesta("00", "Carga " + Texto(carga, "Id") + " " + Texto(carga, "Estatus"));
                        Poner(res, "idCarga", Entero(carga, "Id")); Poner(res, "Estatus", Texto(carga, "Estatus"));
                        Poner(res, "responses", Campo(carga, "Resumen"));
                        Poner(res, "Errores", Campo(carga, "Errores").Elements().Count());
                        return res;
                    }
                case "VerificaTablaErrores":
                    {
                        var carga = Carga(r);
                        if (carga == null) return Respuesta("01", "La carga no existe");
                        var n = Campo(carga, "Errores").Elements().Count();
                        var res = n == 0 ? Respuesta("00", "La carga no tiene errores") : Respuesta("01", $"La carga {Texto(carga, "Id")} tiene {n} errores");
                        Poner(res, "Total", n);
                        return res;
                    }
                case "ExportaTablaErrores":
                    {
                        var carga = Carga(r) ?? Elementos("Carga").LastOrDefault();
                        if (carga == null) return Respuesta("01", "No hay cargas");
                        return Archivo(Documentos.Csv(Campo(carga, "Errores").Elements()), "Errores_Carga" + Texto(carga, "Id") + ".csv");
                    }
                case "ExportaTabla": case "ExportaTablasVarias": return ExportaTablas(r);
                case "ExportaDatosBitacoraAExportar":
                    {
                        // FechaInicio/FechaFin (yyyy-MM-dd) bound the log by the date of each entry.
                        var desde = Texto(r, "FechaInicio") ?? ""; var hasta = Texto(r, "FechaFin") ?? "";
                        var filas = Listar("Bitacora", r).Where(b => (desde == "" || string.CompareOrdinal(Texto(b, "Fecha").Substring(0, 10), desde) >= 0)
                            && (hasta == "" || string.CompareOrdinal(Texto(b, "Fecha").Substring(0, 10), hasta) <= 0)).ToList();
                        return Archivo(Documentos.Csv(filas), "Bitacora.csv");
                    }
                case "CargaIndividual":
                    {
                        var tabla = args[0] as DataTable;
                        if (tabla == null) return Respuesta("01", "No llegó la tabla");
                        var entidad = string.IsNullOrEmpty(tabla.TableName) ? "Catalogo" + args[1] : Entidad(tabla.TableName);
                        foreach (DataRow fila in tabla.Rows)
                            Insertar(entidad, new XElement("item", new XElement("IdCatalogo", args[1]),
                                tabla.Columns.Cast<DataColumn>().Select(c => new XElement(System.Xml.XmlConvert.EncodeLocalName(c.ColumnName), Formato(fila[c])))));
                        return Respuesta("00", tabla.Rows.Count + " filas cargadas en " + entidad);
                    }
            }
            return null;
        }

        static string Hoy(bool hora = false) => DateTime.Now.ToString(hora ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd");
        static XElement Archivo(byte[] contenido, string nombre)
        {
            var res = Respuesta("00"); Poner(res, "Base64", Convert.ToBase64String(contenido)); Poner(res, "NombreArchivo", nombre);
            return res;
        }
        static string Plantilla(XElement r)
        {
            var p = Buscar("PlantillaNombre", Entero(r, "IdPlantillaNombre"));
            return p == null ? "" : " - " + Texto(p, "Nombre");
        }

        // ---- Login ----
        static IEnumerable<XElement> Paginas(XElement perfil) =>
            (Campo(perfil, "Paginas")?.Elements() ?? Enumerable.Empty<XElement>()).Select(p => Buscar("MenuPagina", AEntero(p.Value))).Where(p => p != null);

        static object Validar(XElement r)
        {
            var usuario = Elementos("Usuario").FirstOrDefault(u => string.Equals(Texto(u, "NombreUsuario"), Texto(r, "NombreUsuario")?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (usuario == null || Texto(usuario, "Contrasenia") != Texto(r, "Contrasenia"))
                return Respuesta("02", "Usuario o contraseña incorrectos");
            if (Texto(usuario, "CodigoEstatusUsuario") == "B") return Respuesta("04", "El usuario está dado de baja");
            var perfil = Buscar("Perfil", Entero(usuario, "IdPerfil"));
            var res = Respuesta("00");
            foreach (var c in new[] { "IdPerfil", "IdEmpleado", "Nombre", "CodigoEstatusUsuario" }) Poner(res, c, Texto(usuario, c));
            Poner(res, "IdUsuario", Entero(usuario, "Id"));
            Poner(res, "NombrePerfil", Texto(perfil, "NombrePerfil"));
            Poner(res, "Menu", NuevoArreglo("x", Paginas(perfil).Select(p => new XElement("item",
                new XElement("IdMenuPagina", Texto(p, "Id")), new XElement("Nombre", Texto(p, "Nombre")), new XElement("Url", Texto(p, "Url"))))));
            var empresas = (Campo(usuario, "Empresas")?.Elements() ?? Enumerable.Empty<XElement>())
                .Select(e => Buscar("Empresa", AEntero(e.Value))).Where(e => e != null).ToList();
            Poner(res, "LstEmpresas", NuevoArreglo("x", empresas.Select(e => Nodo(e, 0))));
            if (empresas.Count > 0)
                Poner(res, "EmpresaSeleccionada", new XElement("x", new XElement("Id", Texto(empresas[0], "Id")),
                    new XElement("Nombre", Texto(empresas[0], "Nombre")), new XElement("UrlImagen", Texto(empresas[0], "UrlImagen"))));
            return res;
        }
        static readonly string[] Niveles = { "Empresa", "Emisor", "Programa", "Marca", "Distribuidor" };
        static readonly string[] Listas = { "LstEmisores", "LstProgramas", "LstMarcas", "LstDistribuidores" };
        /// <summary>One level of the login tree, built from the stored catalogs (children by their parent id).</summary>
        static XElement Nodo(XElement item, int nivel)
        {
            var nodo = new XElement("item", item.Elements().Where(c => !c.HasElements && !EsArreglo(c)));
            if (nivel < Listas.Length)
                nodo.Add(NuevoArreglo(Listas[nivel], Elementos(Niveles[nivel + 1])
                    .Where(h => Entero(h, "Id" + Niveles[nivel]) == Entero(item, "Id")).Select(h => Nodo(h, nivel + 1))));
            return nodo;
        }

        static object ActualizaContrasenia(XElement r)
        {
            var usuario = Buscar("Usuario", Entero(r, "IdUsuario"));
            if (usuario == null) return Respuesta("01", "Usuario desconocido");
            if (Texto(usuario, "Contrasenia") != Texto(r, "ContraseniaActual")) return Respuesta("02", "La contraseña actual no es correcta");
            var nueva = Texto(r, "ContraseniaNueva") ?? "";
            if (nueva.Trim() == "") return Respuesta("05", "La contraseña nueva es obligatoria");
            if (nueva != Texto(r, "ConfirmaContrasenia")) return Respuesta("16", "La confirmación no coincide con la contraseña nueva");
            Poner(usuario, "Contrasenia", nueva);
            Poner(usuario, "CodigoEstatusUsuario", "A");
            return Respuesta("00", "Contraseña actualizada");
        }

        // ---- Quotes ----
        static XElement Cotizacion(XElement r)
        {
            foreach (var c in new[] { "IdCotizacionGenera", "IdCotizacion" })
                if (Entero(r, c) > 0) return Buscar("Cotizacion", Entero(r, c));
            foreach (var c in new[] { "IdCotizacionDatos", "IdCotizacionDatosVida" })
            {
                var dato = Buscar("CotizacionDato", Entero(r, c));
                if (dato != null) return Buscar("Cotizacion", Entero(dato, "IdCotizacion"));
            }
            return null;
        }
        static XElement NuevaCotizacion(XElement r)
        {
            var cot = Insertar("Cotizacion", new XElement(r));
            Poner(cot, "NumeroCotizacion", "COT" + Entero(cot, "Id").ToString("D6"));
            Poner(cot, "Estatus", "Cotizada"); Poner(cot, "FechaCotizacion", Hoy());
            return cot;
        }

        /// <summary>One result per stored package (or life plan) that fits the request's ids; each result
        /// echoes the request and carries PrimaNeta = PrimaBase + Tasa x SumaAsegurada, IVA 16 % and PrimaTotal.</summary>
        static object Cotizar(XElement r, string catalogo, bool vida)
        {
            var paquetes = Listar(catalogo, r).ToList();
            if (paquetes.Count == 0) return Respuesta("01", "No hay paquetes para el programa y la marca de la cotización");
            var cot = NuevaCotizacion(r);
            Poner(cot, "EsVida", vida);
            var resultados = new List<XElement>();
            foreach (var p in paquetes)
            {
                var dato = new XElement(r);
                Mezclar(dato, p, "Id");
                Poner(dato, "Id" + catalogo, Entero(p, "Id"));
                Poner(dato, "NombrePaquete", Texto(p, "Nombre"));
                var neta = Decimal(p, "PrimaBase") + Decimal(p, "Tasa") * Decimal(r, "SumaAsegurada");
                Poner(dato, "PrimaNeta", Math.Round(neta, 2)); Poner(dato, "IVA", Math.Round(neta * 0.16m, 2)); Poner(dato, "PrimaTotal", Math.Round(neta * 1.16m, 2));
                Poner(dato, "IdCotizacion", Entero(cot, "Id")); Poner(dato, "NumeroCotizacion", Texto(cot, "NumeroCotizacion"));
                Poner(dato, "EsVida", vida); Poner(dato, "IdCotizacionDatos", 0);
                dato = Insertar("CotizacionDato", dato);
                if (vida) Poner(dato, "IdCotizacionDatosVida", Entero(dato, "Id"));
                resultados.Add(dato);
            }
            var res = Lista(typeof(object), resultados, Respuesta("00"));
            Poner(res, "IdCotizacion", Entero(cot, "Id")); Poner(res, "NumeroCotizacion", Texto(cot, "NumeroCotizacion"));
            return res;
        }

        static object GuardaCotizacion(XElement r)
        {
            var cot = Entero(r, "IdCotizacion") > 0 ? Buscar("Cotizacion", Entero(r, "IdCotizacion")) : NuevaCotizacion(r);
            if (cot == null) return Respuesta("01", "La cotización " + Entero(r, "IdCotizacion") + " no existe");
            Mezclar(cot, r, "Id", "IdCotizacion", "NumeroCotizacion", "FallaBackend");
            Poner(cot, "Estatus", "Guardada");
            var plantillas = Elementos("PlantillaNombre").Where(p => Entero(r, "IdPlantillaNombre") == 0 || Entero(p, "Id") == Entero(r, "IdPlantillaNombre")).ToList();
            var caratulas = plantillas.Count == 0 ? new List<XElement> { Caratula(cot, "NumeroCotizacion") } : plantillas.Select(p =>
            {
                var c = Caratula(cot, "NumeroCotizacion");
                Poner(c, "IdPlantillaNombre", Entero(p, "Id")); Poner(c, "Nombre", Texto(p, "Nombre"));
                Poner(c, "NombreArchivo", Texto(cot, "NumeroCotizacion") + "_" + Texto(p, "Nombre"));
                return c;
            }).ToList();
            var res = Lista(typeof(object), caratulas, Respuesta("00", "Cotización guardada"));
            Poner(res, "IdCotizacion", Entero(cot, "Id")); Poner(res, "NumeroCotizacion", Texto(cot, "NumeroCotizacion"));
            return res;
        }
        static XElement Caratula(XElement registro, string numero)
        {
            var c = new XElement("item");
            foreach (var campo in new[] { "IdCotizacion", "IdPoliza", numero, "NumeroCotizacion", "EsDanios", "EsVida" })
                if (Campo(registro, campo) != null) Poner(c, campo, Texto(registro, campo));
            Poner(c, "NombreArchivo", Texto(registro, numero));
            return c;
        }

        /// <summary>Turns the quote into policies: one per chosen result (IdCotizacionDatos, IdCotizacionDatosVida), or one for the quote.</summary>
        static object CotizaAEmision(XElement r)
        {
            var cot = Cotizacion(r);
            if (cot == null) return Respuesta("01", "La cotización no existe");
            if (Texto(cot, "Estatus") == "Emitida") return Respuesta("01", "La cotización " + Texto(cot, "NumeroCotizacion") + " ya fue emitida");
            var datos = new[] { "IdCotizacionDatos", "IdCotizacionDatosVida" }.Select(c => Buscar("CotizacionDato", Entero(r, c))).Where(d => d != null).ToList();
            if (datos.Count == 0) datos.Add(null);
            var polizas = new List<XElement>();
            foreach (var d in datos)
            {
                var pol = new XElement(cot);
                Campo(pol, "Id")?.Remove();
                if (d != null) Mezclar(pol, d, "Id");
                var vida = Verdadero(Texto(d ?? cot, "EsVida"));
                Poner(pol, "IdCotizacion", Entero(cot, "Id")); Poner(pol, "EsDanios", !vida); Poner(pol, "EsVida", vida);
                Poner(pol, "Estatus", "Emitida"); Poner(pol, "FechaEmision", Hoy()); Poner(pol, "IdUsuario", Entero(r, "IdUsuario"));
                pol = Insertar("Poliza", pol);
                Poner(pol, "NumeroPoliza", "POL" + Entero(pol, "Id").ToString("D6"));
                polizas.Add(pol);
            }
            Poner(cot, "Estatus", "Emitida");
            var res = Lista(typeof(object), polizas.Select(p => Caratula(p, "NumeroPoliza")), Respuesta("00", "Póliza emitida"));
            Poner(res, "IdPoliza", Entero(polizas[0], "Id")); Poner(res, "NumeroPoliza", Texto(polizas[0], "NumeroPoliza"));
            return res;
        }

        static XElement Poliza(XElement r)
        {
            if (r == null) return null;
            if (Entero(r, "IdPoliza") > 0) return Buscar("Poliza", Entero(r, "IdPoliza"));
            var numero = Texto(r, "NumeroPoliza")?.Trim();
            return string.IsNullOrEmpty(numero) ? null : Elementos("Poliza").FirstOrDefault(p => string.Equals(Texto(p, "NumeroPoliza"), numero, StringComparison.OrdinalIgnoreCase));
        }
        static IEnumerable<XElement> PolizasDe(XElement cot) =>
            Elementos("Poliza").Where(p => Entero(p, "IdCotizacion") == Entero(cot, "Id")).Select(p => Caratula(p, "NumeroPoliza"));

        /// <summary>The client of a quote (one per IdCotizacion); answers the quote's policies.</summary>
        static object InsertaCliente(XElement r)
        {
            var cot = Buscar("Cotizacion", Entero(r, "IdCotizacion"));
            if (cot == null) return Respuesta("01", "La cotización " + Entero(r, "IdCotizacion") + " no existe");
            var cliente = Elementos("Cliente").FirstOrDefault(c => Entero(c, "IdCotizacion") == Entero(cot, "Id"));
            if (cliente == null) cliente = Insertar("Cliente", r);
            else Mezclar(cliente, r, "Id", "IdCliente", "FallaBackend");
            var res = Lista(typeof(object), PolizasDe(cot), Respuesta("00"));
            Poner(res, "IdCliente", Entero(cliente, "Id"));
            return res;
        }

        /// <summary>Cancels the policies named by the request (IdPoliza/NumeroPoliza, or any list of them),
        /// recording IdUsuarioBaja and the request's other fields (motive...).</summary>
        static object BajaPolizas(XElement r)
        {
            var nombres = new List<XElement> { r };
            foreach (var lista in r.Elements().Where(EsArreglo))
                nombres.AddRange(lista.Elements().Select(e => e.HasElements ? e : new XElement("x", new XElement("IdPoliza", e.Value))));
            var polizas = nombres.Select(n => (n, p: Poliza(n))).Where(x => x.p != null).ToList();
            if (polizas.Count == 0) return Respuesta("01", "No se encontraron las pólizas a cancelar");
            foreach (var (n, p) in polizas)
            {
                foreach (var c in r.Elements().Concat(n == r ? Enumerable.Empty<XElement>() : n.Elements()))
                    if (!c.HasElements && !EsArreglo(c) && !new[] { "Id", "IdPoliza", "NumeroPoliza", "FallaBackend" }.Contains(c.Name.LocalName))
                        Poner(p, c.Name.LocalName, c.Value);
                Poner(p, "Estatus", "Cancelada"); Poner(p, "FechaBaja", Hoy(true));
            }
            var res = Respuesta("00", polizas.Count + " pólizas canceladas"); Poner(res, "Total", polizas.Count);
            return res;
        }

        // ---- Loads ----
        static XElement Carga(XElement r)
        {
            var id = Entero(r, "idCarga");
            return Buscar("Carga", id > 0 ? id : Entero(r, "Id"));
        }

        /// <summary>Stores the rows of each file in the entity named after the file (Marcas.csv -> Marca);
        /// the load keeps a summary and the bad lines. Answers the load id.</summary>
        static object CargaArchivos(XElement solicitud, long idUsuario)
        {
            var resumen = new List<XElement>(); var errores = new List<XElement>();
            foreach (var f in Campo(solicitud, "files")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var nombre = Texto(f, "fileName") ?? "archivo";
                var entidad = Entidad(System.IO.Path.GetFileNameWithoutExtension(nombre));
                var (filas, malas) = Documentos.LeerCsv(Texto(f, "base64"));
                // A row that names a record that does not exist (IdPrograma 999...) is not loaded but kept as an error.
                foreach (var fila in filas.ToList())
                    foreach (var c in fila.Elements().Where(c => EsId(c.Name.LocalName) && !EsSello(c.Name.LocalName) && !CamposPropios(fila, entidad).Contains(c) && AEntero(c.Value) > 0))
                    {
                        var otra = Entidad(System.Text.RegularExpressions.Regex.Replace(c.Name.LocalName, "^(Mn|i)?[Ii]d", ""));
                        if (Elementos(otra).Count == 0 || Buscar(otra, AEntero(c.Value)) != null) continue;
                        malas.Add($"{c.Name.LocalName} {c.Value} no existe en {otra}"); filas.Remove(fila); break;
                    }
                foreach (var fila in filas) Guardar(entidad, fila, true);
                resumen.Add(new XElement("item", $"{nombre}: {filas.Count} filas cargadas en {entidad}"));
                if (malas.Count > 0) resumen.Add(new XElement("item", $"{nombre}: {malas.Count} errores"));
                errores.AddRange(malas.Select(m => new XElement("item", new XElement("Archivo", nombre), new XElement("Error", m))));
            }
            var carga = Insertar("Carga", new XElement("item", new XElement("IdUsuario", idUsuario), new XElement("Estatus", "TERMINADA"),
                new XElement("Fecha", Hoy(true)), NuevoArreglo("Resumen", resumen), NuevoArreglo("Errores", errores)));
            return (int)Entero(carga, "Id");
        }

        /// <summary>CSV of the tables named by the request (IdTabla/Id or any list of ids; all when none);
        /// a table's rows are the items of the entity in its field "Entidad".</summary>
        static object ExportaTablas(XElement r)
        {
            var ids = r.Elements().Where(c => !c.HasElements && EsId(c.Name.LocalName) && !EsSello(c.Name.LocalName)).Select(c => AEntero(c.Value))
                .Concat(r.Elements().Where(EsArreglo).SelectMany(a => a.Elements()).Select(e => e.HasElements ? Clave(e, "Tabla") : AEntero(e.Value)))
                .Where(i => i > 0).Distinct().ToList();
            var tablas = ids.Count > 0 ? ids.Select(i => Buscar("Tabla", i)).Where(t => t != null).ToList() : Elementos("Tabla").ToList();
            if (tablas.Count == 0) return Respuesta("01", "No existe la tabla");
            var filas = tablas.SelectMany(t => Elementos(Texto(t, "Entidad") ?? Texto(t, "Nombre")).Select(f =>
                tablas.Count == 1 ? f : new XElement("item", new XElement("Tabla", Texto(t, "Nombre")), f.Elements())));
            return Archivo(Documentos.Csv(filas), (tablas.Count == 1 ? Texto(tablas[0], "Nombre") : "Tablas") + ".csv");
        }
    }
}
