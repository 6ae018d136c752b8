// Stand-in for the back-end WCF server (not the real server): files built from stored records:
// a one-page PDF that lists a record's fields, CSV tables, and the check of uploaded CSV files.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using static JALBETIA.Backend.Registros;

namespace JALBETIA.Backend
{
    /// <summary>
    /// Pdf writes a title, a blank line and one line per field not named Contrasenia*, keeping at
    /// most 52 lines and cutting each at 95 characters. It writes the five objects in order and
    /// records each object's byte offset for the xref table. Every piece passes through Latin1, so
    /// each character is one byte and those offsets match. Csv builds its header from the field
    /// names of all records. LeerCsv decodes Base64 UTF-8 and splits each line with Partir, which
    /// reads a doubled quote as one quote. It drops every row when the header is bad but still
    /// reports rows whose field count is wrong.
    /// </summary>
    public static class Documentos
    {
        /// <summary>A minimal valid PDF (one page, Helvetica, WinAnsi text) with a title and one line per field.</summary>
        public static byte[] Pdf(string titulo, XElement registro)
        {
            var lineas = new List<string> { titulo, "" };
            lineas.AddRange(registro.Elements().Where(c => !c.Name.LocalName.StartsWith("Contrasenia"))
                .Select(c => c.Name.LocalName + ": " + Compacto(c)));
            var texto = new StringBuilder("BT /F1 10 Tf 14 TL 50 760 Td\n");
            foreach (var l in lineas.Take(52))
                texto.Append('(').Append(Escapar(l.Length > 95 ? l.Substring(0, 95) + "..." : l)).Append(") Tj T*\n");
            texto.Append("ET");
            var contenido = Latin1(texto.ToString());
            var objetos = new[] {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + contenido.Length + " >>\nstream\n" };
            var pdf = new List<byte>(Latin1("%PDF-1.4\n"));
            var posiciones = new List<int>();
            for (int i = 0; i < objetos.Length; i++)
            {
                posiciones.Add(pdf.Count);
                pdf.AddRange(Latin1((i + 1) + " 0 obj\n" + objetos[i]));
                if (i == 4) { pdf.AddRange(contenido); pdf.AddRange(Latin1("\nendstream")); }
                pdf.AddRange(Latin1("\nendobj\n"));
            }
            var xref = pdf.Count;
            var tabla = new StringBuilder("xref\n0 6\n0000000000 65535 f \n");
            foreach (var p in posiciones) tabla.Append(p.ToString("D10")).Append(" 00000 n \n");
            tabla.Append("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            pdf.AddRange(Latin1(tabla.ToString()));
            return pdf.ToArray();
        }
        static string Escapar(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
        static byte[] Latin1(string s) => Encoding.GetEncoding("ISO-8859-1").GetBytes(s);

        /// <summary>UTF-8 CSV: a header line with the union of the field names, then one line per record.</summary>
        public static byte[] Csv(IEnumerable<XElement> filas)
        {
            var lista = filas.ToList();
            var columnas = lista.SelectMany(f => f.Elements().Select(c => c.Name.LocalName))
                .Where(n => !n.StartsWith("Contrasenia")).Distinct().ToList();
            var sb = new StringBuilder(string.Join(",", columnas.Select(Celda))).Append("\r\n");
            foreach (var f in lista)
                sb.Append(string.Join(",", columnas.Select(c => Celda(Compacto(Campo(f, c)))))).Append("\r\n");
            return new UTF8Encoding(false).GetBytes(sb.ToString());
        }
        static string Celda(string s) => s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;

        /// <summary>Reads an uploaded comma-separated file: its rows as records, and one message per bad line.</summary>
        public static (List<XElement> filas, List<string> errores) LeerCsv(string base64)
        {
            var filas = new List<XElement>(); var errores = new List<string>();
            string texto;
            try { texto = new UTF8Encoding(false).GetString(Convert.FromBase64String(base64 ?? "")).TrimStart('\uFEFF'); }
            catch (FormatException) { errores.Add("Línea 0: el archivo no viene en Base64 válido"); return (filas, errores); }
            var lineas = texto.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            if (lineas.All(l => l.Trim() == "")) { errores.Add("Línea 1: el archivo está vacío, falta la línea de encabezado"); return (filas, errores); }
            var encabezado = Partir(lineas[0]).Select(c => c.Trim()).ToList();
            if (encabezado.Any(c => c == "" || !System.Xml.XmlReader.IsName(c)))
                errores.Add("Línea 1: el encabezado tiene un nombre de campo vacío o inválido");
            for (int i = 1; i < lineas.Length; i++)
            {
                if (lineas[i].Trim() == "") continue;
                var celdas = Partir(lineas[i]);
                if (celdas.Count != encabezado.Count)
                    errores.Add($"Línea {i + 1}: tiene {celdas.Count} campos y el encabezado {encabezado.Count}");
                else if (errores.Count == 0 || !errores[0].StartsWith("Línea 1:"))
                    filas.Add(new XElement("item", encabezado.Zip(celdas, (n, v) => new XElement(n, v.Trim()))));
            }
            return (filas, errores);
        }
        static List<string> Partir(string linea)
        {
            var celdas = new List<string>(); var actual = new StringBuilder(); bool comillas = false;
            for (int i = 0; i < linea.Length; i++)
            {
                var ch = linea[i];
                if (comillas) { if (ch == '"' && i + 1 < linea.Length && linea[i + 1] == '"') { actual.Append('"'); i++; } else if (ch == '"') comillas = false; else actual.Append(ch); }
                else if (ch == '"') comillas = true;
                else if (ch == ',') { celdas.Add(actual.ToString()); actual.Clear(); }
                else actual.Append(ch);
            }
            celdas.Add(actual.ToString());
            return celdas;
        }
    }
}
