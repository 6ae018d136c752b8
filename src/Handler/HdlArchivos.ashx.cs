/*
 * Saves uploaded image or PDF files under the ArchivosCarga folder of the urlImagen setting, then
 * updates a catalog record through the maintenance client with the new stored names.
 * ProcessRequest reads the form fields objUrl, objUrlCargador, objTipoCarga and objArchivos. For
 * each non-empty URL field it calls BuscaArchivo, which saves the matching upload under a
 * timestamped name and hands that name back through its ref argument. The objTipoCarga update runs
 * only when no lookup failed. The resulting oResBasico is written back as JSON, with "01" after
 * any exception.
 */
using JALBETIA.Comun;
using JALBETIA.Comunicacion.WCF_Mantenimiento;
using JALBETIA.Diccionario.General.Application.Usuarios;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using IMantenimiento = JALBETIA.Comunicacion.WCF_Mantenimiento.IMantenimiento;
using Mantenimiento = JALBETIA.Comunicacion.Mantenimiento.Mantenimiento;

namespace JALBETIA.Web.Handler
{
    /// <summary>
    /// Descripción breve de HdlArchivos
    /// </summary>
    public class HdlArchivos : IHttpHandler
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(HdlArchivos));
        public void ProcessRequest(HttpContext context)
        {
            oResBasico objRespuesta = new oResBasico();
            try
            {
                // The setting is used directly as a file system path, without MapPath. A missing
                // key makes ToString throw inside the try, which ends as "01".
                string urlImg = ConfigurationManager.AppSettings["urlImagen"].ToString();
                string urlParaActualizar = string.Empty;
                string UrlCargadorParaActualizar = string.Empty;
                urlImg = Path.Combine(urlImg, "ArchivosCarga");

                // Creating the folder first lets BuscaArchivo probe File.Exists and save without
                // checking for the directory.
                if (!Directory.Exists(urlImg))
                {
                    Directory.CreateDirectory(urlImg);
                }
                // objUrl and objUrlCargador are optional and become empty strings when absent.
                // objTipoCarga is required: a missing value throws NullReferenceException, which
                // is caught as "01".
                string urlActual = context.Request.Form["objUrl"] == null ? string.Empty : context.Request.Form["objUrl"].ToString();
                string tipoCarga = context.Request.Form["objTipoCarga"].ToString();
                string urlCargadorActual = context.Request.Form["objUrlCargador"] == null ? string.Empty : context.Request.Form["objUrlCargador"].ToString();
                // HuboError keeps a failure from either lookup, because objRespuesta only holds
                // the result of the later call.
                bool HuboError = false;
                // Si la Url es diferente de vacio y si se tiene algun archivo a actualizar
                if (urlActual != string.Empty && context.Request.Files.Count > 0)
                {
                    // On success urlActual changes from the client's file name to the stored
                    // timestamped name. urlParaActualizar also becomes non-empty, which the
                    // Empresa branch takes as its sign that a new file was saved.
                    objRespuesta = BuscaArchivo(context, urlActual, urlImg, ref urlParaActualizar);
                    if (objRespuesta.ResponseCode == "00")
                        urlActual = urlParaActualizar;
                    else
                        HuboError = true;
                }

                //Si se tiene url del cargador y hay archivo para actualizar
                if (urlCargadorActual != string.Empty && context.Request.Files.Count > 0)
                {
                    // Both lookups search the same upload collection, so a single file whose name
                    // matches both fields is saved twice under two different names.
                    objRespuesta = BuscaArchivo(context, urlCargadorActual, urlImg, ref UrlCargadorParaActualizar);
                    if (objRespuesta.ResponseCode == "00")
                        urlCargadorActual = UrlCargadorParaActualizar;
                    else
                        HuboError = true;
                }


                if (!HuboError)
                {
                    // Enum.Parse accepts a member name or a number. An unrecognized name throws
                    // and ends as "01". A number that matches neither case leaves objRespuesta as
                    // it was.
                    switch ((EnumTipoCargaArchivo)Enum.Parse(typeof(EnumTipoCargaArchivo), tipoCarga))
                    {
                        case EnumTipoCargaArchivo.Empresa:
                            oReqEmpresa empresa = new oReqEmpresa();
                            string jsonEmpresa = context.Request.Form["objArchivos"].ToString();
                            empresa = (oReqEmpresa)JsonConvert.DeserializeObject(jsonEmpresa, empresa.GetType());
                            // Each image URL is replaced only when its upload was saved in this
                            // request; otherwise the value sent in objArchivos is kept. An update
                            // sent without files therefore leaves both images unchanged.
                            empresa.UrlImagen = urlParaActualizar != string.Empty ? urlActual : empresa.UrlImagen;
                            empresa.UrlImagenCargador = UrlCargadorParaActualizar != string.Empty ? urlCargadorActual : empresa.UrlImagenCargador;
                            IMantenimiento objMant = Mantenimiento.GetClient();
                            objRespuesta = objMant.ActualizaEmpresaCatalogo(empresa);
                            break;
                        case EnumTipoCargaArchivo.Condiciones:
                            oReqCondicionesGenerales Condiciones = new oReqCondicionesGenerales();
                            string jsonCondiciones = context.Request.Form["objArchivos"].ToString();
                            Condiciones = (oReqCondicionesGenerales)JsonConvert.DeserializeObject(jsonCondiciones, Condiciones.GetType());
                            // Unlike the Empresa case, UrlImagen is always overwritten: with the
                            // stored name when a file was saved, otherwise with the raw objUrl
                            // value or an empty string.
                            Condiciones.UrlImagen = urlActual; ;
                            IMantenimiento objMantCond = Mantenimiento.GetClient();
                            objRespuesta = objMantCond.ActualizaCatalogoCondicionesGenerales(Condiciones);
                            break;
                    }
                }


            }
            catch (Exception ex)
            {
                _log.Error(Errores.Metodo(ex));
                objRespuesta.ResponseCode = "01";
            }
            context.Response.ContentType = "application/json";
            context.Response.Write(JsonConvert.SerializeObject(objRespuesta));
        }

        /// <summary>
        /// Saves the first upload that meets three conditions: it is non-empty, its client file
        /// name equals strFilename (or strFilename is empty), and its lower-cased extension is one
        /// of six image or PDF types. On success it returns "00" and passes the stored name out
        /// through strRefNombreArchivo. It returns "05" when no upload qualifies and then leaves
        /// the ref argument untouched.
        /// </summary>
        public oResBasico BuscaArchivo(HttpContext context, string strFilename, string strDirectorio, ref string strRefNombreArchivo)
        {
            oResBasico objRespuesta = new oResBasico();
            if (context.Request.Files.Count > 0)
            {
                HttpPostedFile file = null;
                for (int i = 0; i < context.Request.Files.Count; i++)
                {
                    file = context.Request.Files[i]; //Uploaded file
                    if (file.ContentLength > 0 && (file.FileName == strFilename || strFilename == string.Empty) && new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".pdf" }.Contains(Path.GetExtension(file.FileName).ToLowerInvariant()))
                    {
                        // The name is the current time in yyyyMMdd_hhmmss form plus the original
                        // extension; hh is the 12-hour clock.
                        string filename = DateTime.Now.ToString("yyyyMMdd_hhmmss") + Path.GetExtension(file.FileName);
                        int p = 1;
                        // Collisions add a counter. If the timestamp name T.png exists, T_1.png is
                        // tried, then T_2.png, and the clock is read again on each pass.
                        while (File.Exists(Path.Combine(strDirectorio, filename)))
                        {
                            filename = DateTime.Now.ToString("yyyyMMdd_hhmmss") + "_" + p.ToString() + Path.GetExtension(file.FileName);
                            p++;
                        }
                        strRefNombreArchivo = filename;
                        string savepath = Path.Combine(strDirectorio, filename);
                        file.SaveAs(savepath);
                        objRespuesta.ResponseCode = "00";
                        // Returning here ends the loop, so later uploads that also match are not
                        // saved.
                        return objRespuesta;
                    }
                }
                objRespuesta.ResponseCode = "05";
            }
            else
            {
                objRespuesta.ResponseCode = "05";
            }

            return objRespuesta;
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
