/*
 * Saves uploaded image files into one of two folders under the application root, chosen by the
 * catalogo parameter, and replies with JSON that names the last file saved. Files keep their
 * client file name, with a numeric suffix added when that name is taken. A thrown exception sets
 * the reply code to "01".
 */
using JALBETIA.Comun;
using JALBETIA.ModeloWeb.Response;
using log4net;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Web;

namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlCargarImagen
    /// </summary>
    public class HdlCargarImagen : IHttpHandler
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(HdlCargarPlantillaPdf));

        public void ProcessRequest(HttpContext context)
        {
            oResBasico objResImagen = new oResBasico();
            try
            {

                string catalogo = context.Request.Params["catalogo"];
                string urlImagen = string.Empty;
                // Only the value "1" selects urlImagen. Any other value, including a missing
                // parameter, selects urlImagenAseguradoras.
                switch (catalogo)
                {
                    case "1":
                        urlImagen = context.Server.MapPath("~/" + ConfigurationManager.AppSettings["urlImagen"].ToString());
                        break;

                    default:
                        urlImagen = context.Server.MapPath("~/" + ConfigurationManager.AppSettings["urlImagenAseguradoras"].ToString());
                        break;
                }
                if (!Directory.Exists(urlImagen))
                {
                    Directory.CreateDirectory(urlImagen);
                }

                if (context.Request.Files.Count > 0)
                {
                    HttpPostedFile file = null;
                    for (int i = 0; i < context.Request.Files.Count; i++)
                    {
                        file = context.Request.Files[i];
                        // The MIME type comes from the file name's extension alone, not from the
                        // content. SVG is excluded even though its type starts with image/.
                        string sTipo = MimeMapping.GetMimeMapping(Path.GetFileName(file.FileName));
                        if (file.ContentLength > 0 && sTipo.StartsWith("image/", StringComparison.OrdinalIgnoreCase) && sTipo != "image/svg+xml")
                        {
                            String strFilename = Path.GetFileName(file.FileName); //Uploaded file name
                            String sSavePath = Path.Combine(urlImagen, strFilename);
                            int p = 1;
                            // An accepted file always has an extension, because a name without one
                            // maps to a non-image type. LastIndexOf('.') therefore finds a dot.
                            // When logo.png is taken, logo_1.png is tried, then logo_2.png, each
                            // built from the original name.
                            while (File.Exists(sSavePath))
                            {
                                sSavePath = Path.Combine(urlImagen, strFilename.Replace(strFilename.Substring(strFilename.LastIndexOf('.')), "_" + p.ToString() + strFilename.Substring(strFilename.LastIndexOf('.'))));
                                p++;
                            }
                            file.SaveAs(sSavePath);
                            // With several images, Mensaje and the code reflect the last one
                            // saved. If no file qualifies, the code keeps the value oResBasico
                            // starts with.
                            objResImagen.Mensaje = Path.GetFileName(sSavePath);
                            objResImagen.ReponseCode = "00";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objResImagen.ReponseCode = "01";
            }
            context.Response.ContentType = "application/json";
            context.Response.Write(JsonConvert.SerializeObject(objResImagen));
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
