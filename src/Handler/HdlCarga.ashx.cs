/*
 * Accepts a multi-file upload and checks each file with the download client's ValidaCargaArchivo.
 * Only when no file reports problems does it send them all in one CargaArchivos call under the
 * session user's id. Files travel as base64 text, with their names, inside an oReqCarga. The JSON
 * reply uses "400" with the collected messages when validation fails, "200" with the load id on
 * success, and "500" with the exception message when something throws inside the try.
 */
using JALBETIA.Comun;
using JALBETIA.Comunicacion.WCF_Descarga;
using JALBETIA.Comunicacion.WCF_Login;
using JALBETIA.ModeloWeb.Response;
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.Script.Serialization;

namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlCarga
    /// </summary>
    public class HdlCarga : IHttpHandler, IRequiresSessionState
    {

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(HdlCarga));
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = Encoding.UTF8;
            oResCarga objRespuesta = new oResCarga();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            IDescarga objDescarga = Comunicacion.CargaDescarga.Descarga.GetClient();
            oReqCarga objReqCarga = new oReqCarga();
            // The array has one slot per upload, indexed like Request.Files. Slots for zero-length
            // files stay null.
            objReqCarga.files = new oReqFile[context.Request.Files.Count];
            // Implementing IRequiresSessionState is what makes this Session read possible. If
            // objUsuario is absent, the null only fails later at CargaArchivos and is reported as
            // "500".
            oResLogin objUsuario = (oResLogin)HttpContext.Current.Session["objUsuario"];
            try
            {
                HttpFileCollection uploadFiles = context.Request.Files;

                if (uploadFiles.Count > 0)
                {
                    HttpPostedFile file = null;
                    for (int i = 0; i < uploadFiles.Count; i++)
                    {
                        file = context.Request.Files[i];
                        // Zero-length files are neither validated nor sent.
                        if (file.ContentLength > 0)
                        {
                            String strFilename = Path.GetFileName(file.FileName);
                            var base64 = string.Empty;
                            using (var ms = new MemoryStream())
                            {
                                file.InputStream.CopyTo(ms);
                                var fileBytes = ms.ToArray();
                                base64 = Convert.ToBase64String(fileBytes);
                                oReqFile objFile = new oReqFile();
                                objFile.base64 = base64;
                                objFile.fileName = strFilename;
                                objReqCarga.files[i] = objFile;
                            }
                            // Each file is validated on its own, and the loop carries on after a
                            // failure, so messages from every file are gathered into one reply.
                            oResCargaArchivo objRespuestaCarga = objDescarga.ValidaCargaArchivo(base64, strFilename);
                            if (objRespuestaCarga.responsesCatalogo.Length == 0)
                            {
                            }
                            else
                            {
                                objRespuesta.ResponseCode = "400";
                                foreach (string item in objRespuestaCarga.responsesCatalogo)
                                {
                                    objRespuesta.responses.Add(item);
                                }
                            }
                        }
                    }
                }
                // A single validation message blocks the whole batch, and CargaArchivos is not
                // called.
                if (objRespuesta.ResponseCode == "400")
                {
                    context.Response.Write(serializer.Serialize(objRespuesta));
                }
                else
                {
                    // With zero uploads this still runs: it sends an empty files array and replies
                    // "200".
                    int IdCarga = objDescarga.CargaArchivos(objReqCarga, objUsuario.IdUsuario);
                    objRespuesta.ResponseCode = "200";
                    objRespuesta.Mensaje = "CARGANDO ARCHIVOS";
                    objRespuesta.idCarga = IdCarga;
                    context.Response.Write(serializer.Serialize(objRespuesta));
                }
            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objRespuesta.ResponseCode = "500";
                objRespuesta.Mensaje = ex.Message;
                context.Response.Write(serializer.Serialize(objRespuesta));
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
