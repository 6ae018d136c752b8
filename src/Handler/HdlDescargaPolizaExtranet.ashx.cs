/*
 * Streams a PDF from GeneraCaratula for the ids in IdPoliza and IdPlantillaNombre plus an EsActual
 * flag, each passed as base64 of plain text. Unlike HdlDescargaPoliza, this handler reads no
 * session and does no login redirect. On "00" the file goes out inline as NombreArchivo plus .pdf;
 * otherwise the response is empty.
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
    /// Descripción breve de HdlDescargaPolizaExtranet
    /// </summary>
    public class HdlDescargaPolizaExtranet : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {

            byte[] bytesIdPoliza = Convert.FromBase64String(context.Request.Params["IdPoliza"]);
            int idPoliza = Convert.ToInt32(Encoding.ASCII.GetString(bytesIdPoliza));

            // Each id is base64 of decimal ASCII text. Missing or non-numeric input throws, and
            // nothing here catches it.
            byte[] bytesIdPlantillaNombre = Convert.FromBase64String(context.Request.Params["IdPlantillaNombre"]);
            int idPlantillaNombre = Convert.ToInt32(Encoding.ASCII.GetString(bytesIdPlantillaNombre));

            byte[] bytesEsActual = Convert.FromBase64String(context.Request.Params["EsActual"]);
            // Convert.ToBoolean accepts True or False in any letter case, with surrounding spaces.
            // Any other text, such as 1, throws FormatException.
            bool esActual = Convert.ToBoolean(Encoding.ASCII.GetString(bytesEsActual));

            oReqPoliza objReqPol = new oReqPoliza
            {
                IdPoliza = idPoliza,
                IdPlantillaNombre = idPlantillaNombre,
                EsActual = esActual
            };


            ICotizacion client = Comunicacion.Cotizacion.Cotizacion.GetClient();
            oResCaratula objRes = client.GeneraCaratula(objReqPol);
            if (objRes.ResponseCode == "00")
            {
                byte[] data = Convert.FromBase64String(objRes.Base64);
                string filename = objRes.NombreArchivo + ".pdf";
                context.Response.ContentType = "application/pdf";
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
