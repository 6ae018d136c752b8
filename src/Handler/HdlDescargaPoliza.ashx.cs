/*
 * Streams a PDF from GeneraCaratula for the IdPoliza and IdPlantillaNombre values, each passed as
 * base64 decimal text, after a session check. The handler implements IRequiresSessionState so that
 * check can read Session. A "00" reply is sent inline as NombreArchivo plus .pdf. Any other code
 * leaves the response empty, and decode or service errors are not caught.
 */
using JALBETIA.Comunicacion.WCF_Cotizacion;
using log4net;
using System;
using System.Text;
using System.Web;
using System.Web.SessionState;
using ICotizacion = JALBETIA.Comunicacion.WCF_Cotizacion.ICotizacion;


namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlDescargaPoliza
    /// </summary>
    public class HdlDescargaPoliza : IHttpHandler, IRequiresSessionState
    {

        public void ProcessRequest(HttpContext context)
        {
            // When ValidaSesion returns true, the user is sent to Usuarios/Login.aspx under
            // urlSite. The one-argument Redirect ends the response, so nothing below it runs.
            if (Servicios.General.Usuarios.ValidaSesion())
                context.Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");

            byte[] bytesIdPoliza = Convert.FromBase64String(context.Request.Params["IdPoliza"]);
            // Decoded like the other id: base64 to ASCII decimal text to int, throwing on missing
            // or non-numeric input.
            int idPoliza = Convert.ToInt32(Encoding.ASCII.GetString(bytesIdPoliza));

            byte[] bytesIdPlantillaNombre = Convert.FromBase64String(context.Request.Params["IdPlantillaNombre"]);
            int idPlantillaNombre = Convert.ToInt32(Encoding.ASCII.GetString(bytesIdPlantillaNombre));

            oReqPoliza objReqPol = new oReqPoliza
            {
                IdPoliza = idPoliza,
                IdPlantillaNombre = idPlantillaNombre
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
