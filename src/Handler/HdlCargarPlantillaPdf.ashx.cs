/*
 * Stores uploaded files in the folder named by the pathPlantillasFormatos setting under their
 * client file names, replacing any file already there. Every non-empty upload is saved whatever
 * its type. An oResBasico is written as JSON in the finally block, so a reply goes out whether
 * saving succeeds ("00") or throws ("01" with the exception message).
 */
using JALBETIA.Comun;
using JALBETIA.ModeloWeb.Response;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Web;


namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlCargarPlantillaPdf
    /// </summary>
    public class HdlCargarPlantillaPdf : IHttpHandler
    {

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(HdlCargarPlantillaPdf));

        public void ProcessRequest(HttpContext context)
        {
            oResBasico objResPdf = new oResBasico();
            try
            {
                // The setting is a file system path used as is, without MapPath.
                string pathPlantilla = ConfigurationManager.AppSettings["pathPlantillasFormatos"].ToString();
                if (!Directory.Exists(pathPlantilla))
                {
                    Directory.CreateDirectory(pathPlantilla);
                }

                if (context.Request.Files.Count > 0)
                {
                    HttpPostedFile file = null;
                    for (int i = 0; i < context.Request.Files.Count; i++)
                    {
                        file = context.Request.Files[i];
                        if (file.ContentLength > 0)
                        {
                            String strFilename = Path.GetFileName(file.FileName); //Uploaded file name
                            String sSavePath = Path.Combine(pathPlantilla, strFilename);
                            // Deleting first makes the upload replace the older file of the same
                            // name.
                            if (File.Exists(sSavePath))
                            {
                                File.Delete(sSavePath);
                                file.SaveAs(sSavePath);
                            }
                            else
                            {
                                file.SaveAs(sSavePath);
                            }

                            // Set for each saved file, so one success is enough for "00". With no
                            // non-empty upload the code keeps its starting value.
                            objResPdf.ReponseCode = "00";
                        }
                    }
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
                // No ContentType is set here, so the JSON goes out with the response's default
                // type.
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
