/*
 * Streams a PDF returned by ExportaCotizacion for the record and template ids passed in the
 * request. Each id arrives as base64 of its decimal text. On a "00" reply the body is sent inline
 * as NombreArchivo plus .pdf; on any other code the response stays empty.
 */
using JALBETIA.Comunicacion.WCF_Cotizacion;
using log4net;
using System;
using System.Text;
using System.Web;
using ICotizacion = JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion;


namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlDescargaCotizacion
    /// </summary>
    public class HdlDescargaCotizacion : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            // Decoding takes two steps: base64 to bytes, then ASCII text to int. The text 42 sent
            // as base64 yields 42. A missing parameter or non-numeric text throws, and nothing
            // here catches it.
            byte[] bytesIdCotizacion = Convert.FromBase64String(context.Request.Params["IdCotizacion"]);
            int idCotizacion = Convert.ToInt32(Encoding.ASCII.GetString(bytesIdCotizacion));

            byte[] bytesIdPlantillaNombre = Convert.FromBase64String(context.Request.Params["IdPlantillaNombre"]);
            int idPlantillaNombre = Convert.ToInt32(Encoding.ASCII.GetString(bytesIdPlantillaNombre));

            oReqGuardaCotizacion objReqGuardaCotiz = new oReqGuardaCotizacion
            {
                IdCotizacion = idCotizacion,
                IdPlantillaNombre = idPlantillaNombre
            };


            ICotizacion client = Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResCaratula objRes = client.ExportaCotizacion(objReqGuardaCotiz);
            if (objRes.ResponseCode == "00")
            {
                byte[] data = Convert.FromBase64String(objRes.Base64);
                string filename = objRes.NombreArchivo + ".pdf";
                context.Response.ContentType = "application/pdf";
                context.Response.AddHeader("Content-Disposition", string.Format("inline;filename=" + filename));
                context.Response.AddHeader("Content-Length", data.Length.ToString());
                context.Response.BinaryWrite(data);
                context.Response.Flush();
                // Response.End stops further processing right after the PDF is flushed.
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
