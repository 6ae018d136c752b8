/*
 * Exports a spreadsheet through the Reportes client. The JSON parameter, base64 of UTF-8 JSON,
 * becomes an oReqBitacoraGlobal passed to ExportaDatosBitacoraAExportar. A "00" reply is decoded
 * and sent inline as xlsx named NombreArchivo. Other codes leave the response empty, and no
 * exception is caught.
 */
using JALBETIA.Comunicacion.WCF_Reportes;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Web;
using IReportes = JALBETIA.Comunicacion.WCF_Reportes.IReportes;
using Reportes = JALBETIA.Comunicacion.Consultas.Reportes;



namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlObtieneBitacoraGlobal
    /// </summary>
    public class HdlObtieneBitacoraGlobal : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            // A missing parameter or malformed base64 throws ArgumentNullException or
            // FormatException straight to ASP.NET.
            byte[] filtrosOriginalesBD = Convert.FromBase64String(context.Request.Params["JSON"]);
            oReqBitacoraGlobal filtroOriginal = new oReqBitacoraGlobal();
            filtroOriginal = (oReqBitacoraGlobal)JsonConvert.DeserializeObject(Encoding.UTF8.GetString(filtrosOriginalesBD), filtroOriginal.GetType());
            IReportes client = Reportes.GetClient();
            oResCaratula objRes = client.ExportaDatosBitacoraAExportar(filtroOriginal);
            if (objRes.ResponseCode == "00")
            {
                byte[] data = Convert.FromBase64String(objRes.Base64);
                string filename = objRes.NombreArchivo;
                context.Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet ";
                context.Response.AddHeader("Content-Disposition", string.Format("inline;filename=" + filename));
                context.Response.AddHeader("Content-Length", data.Length.ToString());
                context.Response.BinaryWrite(data);
                context.Response.Flush();
                // Response.End ends the request after the flush.
                context.Response.End();
            }
        }


        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
