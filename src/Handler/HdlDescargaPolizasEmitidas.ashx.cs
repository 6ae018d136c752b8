/*
 * Exports a spreadsheet through the Consultas client. The JSON parameter holds base64 of UTF-8
 * JSON that becomes an oReqListarPolizasEmitidas for ExportaPolizasEmitidas. A "00" reply is
 * decoded from base64 and sent inline as an xlsx named NombreArchivo. Any other code leaves the
 * response empty, and failures while decoding, parsing or calling are not caught.
 */
using JALBETIA.Comunicacion.WCF_Consultas;
using log4net;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Web;
using IConsultas = JALBETIA.Comunicacion.WCF_Consultas.IConsultas;
using Consultas = JALBETIA.Comunicacion.Consultas.Consultas;


namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlDescargaPolizasEmitidas
    /// </summary>
    public class HdlDescargaPolizasEmitidas : IHttpHandler
    {


        public void ProcessRequest(HttpContext context)
        {

            byte[] data = Convert.FromBase64String(context.Request.Params["JSON"]);
            oReqListarPolizasEmitidas objListarPolizasEmitidas = new oReqListarPolizasEmitidas();
            // The fresh instance only supplies the target type for DeserializeObject and is then
            // replaced.
            objListarPolizasEmitidas = (oReqListarPolizasEmitidas)JsonConvert.DeserializeObject(Encoding.UTF8.GetString(data), objListarPolizasEmitidas.GetType());
            IConsultas client = Comunicacion.Consultas.Consultas.GetClient();
            oResCaratula objRes = client.ExportaPolizasEmitidas(objListarPolizasEmitidas);
            if (objRes.ResponseCode == "00")
            {
                byte[] d = Convert.FromBase64String(objRes.Base64);
                string filename = objRes.NombreArchivo;
                context.Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet ";
                context.Response.AddHeader("Content-Disposition", string.Format("inline;filename=" + filename));
                context.Response.AddHeader("Content-Length", d.Length.ToString());
                context.Response.BinaryWrite(d);
                context.Response.Flush();
                // Response.End stops the request once the bytes are flushed.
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
