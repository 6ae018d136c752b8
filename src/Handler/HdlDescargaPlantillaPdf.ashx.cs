/*
 * Sends a stored template file to the browser. Base64 UTF-8 JSON in the JSON parameter becomes an
 * oReqCatalogoPlantillaPoliza, and ObtieneNombrePlantillaPoliza returns the file name. The file is
 * then streamed from the pathPlantillasFormatos folder. On a non-"00" service reply or an
 * exception, the finally block writes an oResBasico as JSON instead.
 */
using JALBETIA.Comun;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using JALBETIA.ModeloWeb.Response;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Web;
using IMantenimiento = JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento;
using Mantenimiento = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento;
using oResBasico = JALBETIA.ModeloWeb.Response.oResBasico;


namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlDescargaPlantillaPdf
    /// </summary>
    public class HdlDescargaPlantillaPdf : IHttpHandler
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(HdlDescargaPlantillaPdf));

        public void ProcessRequest(HttpContext context)
        {

            oResBasico objResPdf = new oResBasico();
            try
            {


                byte[] data = Convert.FromBase64String(context.Request.Params["JSON"]);

                oReqCatalogoPlantillaPoliza objReqCatPlantillaPoliza = new oReqCatalogoPlantillaPoliza();
                // A missing parameter or invalid base64 throws here, and the exception is caught
                // as "01" with its message.
                objReqCatPlantillaPoliza = (oReqCatalogoPlantillaPoliza)JsonConvert.DeserializeObject(Encoding.UTF8.GetString(data), objReqCatPlantillaPoliza.GetType());


                IMantenimiento client = Mantenimiento.GetClient();
                oResNombrePlantillaPoliza objResponse = client.ObtieneNombrePlantillaPoliza(objReqCatPlantillaPoliza);
                if (objResponse.ResponseCode == "00")
                {
                    string pathPlantilla = ConfigurationManager.AppSettings["pathPlantillasFormatos"].ToString();
                    string filename = objResponse.NombreArchivo;

                    // The name from the service is combined with the configured folder as given.
                    string pathCompletoPlantilla = Path.Combine(pathPlantilla, filename);


                    context.Response.ContentType = "application/octet-stream";
                    context.Response.AddHeader("Content-Disposition", string.Format("inline;filename=" + filename));
                    context.Response.TransmitFile(pathCompletoPlantilla);
                    context.Response.Flush();
                    // CompleteRequest is used instead of Response.End, so control returns normally
                    // and the finally block still runs.
                    context.ApplicationInstance.CompleteRequest();
                    // Marking "00" only after the transfer keeps the finally block from appending
                    // JSON to the file bytes.
                    objResPdf.ReponseCode = "00";
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objResPdf.ReponseCode = "01";
                objResPdf.Mensaje = ex.Message;
            }
            finally
            {
                // Without "00", which is set only after a transfer, the reply is the JSON error or
                // the starting oResBasico.
                if (objResPdf.ReponseCode != "00")
                    context.Response.Write(JsonConvert.SerializeObject(objResPdf));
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
