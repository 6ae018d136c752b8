/*
 * Exports a spreadsheet from the download client's ExportaTablaErrores. Base64 of UTF-8 JSON in
 * the JSON parameter becomes an oReqValidacionDatos. A "00" reply is decoded and sent inline as
 * xlsx named NombreArchivo. Other codes leave the response empty, and decode, parse or service
 * failures propagate uncaught.
 */
using JALBETIA.Comunicacion.WCF_Descarga;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Web;
using IDescarga = JALBETIA.Comunicacion.WCF_Descarga.IDescarga;
using Descarga = JALBETIA.Comunicacion.CargaDescarga.Descarga;


namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlDescargaTablaErrores
    /// </summary>
    public class HdlDescargaTablaErrores : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {

            byte[] data = Convert.FromBase64String(context.Request.Params["JSON"]);
            oReqValidacionDatos objArchivos = new oReqValidacionDatos();
            // The request type here is oReqValidacionDatos, not the DescargaoReqDescargaTabla used
            // by the other table exports.
            objArchivos = (oReqValidacionDatos)JsonConvert.DeserializeObject(Encoding.UTF8.GetString(data), objArchivos.GetType());
            IDescarga client = Comunicacion.CargaDescarga.Descarga.GetClient();
            DescargaoResCaratula objRes = client.ExportaTablaErrores(objArchivos);
            if (objRes.ResponseCode == "00")
            {
                byte[] d = Convert.FromBase64String(objRes.Base64);
                string filename = objRes.NombreArchivo;
                context.Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet ";
                context.Response.AddHeader("Content-Disposition", string.Format("inline;filename=" + filename));
                context.Response.AddHeader("Content-Length", d.Length.ToString());
                context.Response.BinaryWrite(d);
                context.Response.Flush();
                // Response.End stops processing after the flush.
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
