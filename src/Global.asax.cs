/*
 * Sets up logging and process-wide HTTPS rules when the application starts. When a session ends,
 * it asks the login service to close the session of the user that the login pages stored under
 * "objUsuario".
 */
using JALBETIA.Comunicacion.Usuarios;
using log4net.Config;
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.SessionState;

using JALBETIA.Comunicacion.WCF_Login;

namespace JALBETIA.Web
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(Object sender, EventArgs e)
        {
            XmlConfigurator.Configure();
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The callback applies to every outgoing connection made through ServicePointManager.
            // A server certificate passes only with no SSL policy errors and a subject containing
            // the DominioAmbiente app setting.
            ServicePointManager.ServerCertificateValidationCallback = (se, cert, chain, sslerror) =>
            {
                return sslerror == System.Net.Security.SslPolicyErrors.None && cert.Subject.Contains(ConfigurationManager.AppSettings["DominioAmbiente"].ToString());
            };
        }

        protected void Session_End(Object sender, EventArgs e)
        {
            oResLogin objUsuario = (oResLogin)Session["objUsuario"];

            if (objUsuario == null)
                return;

            ILogin clientLog = Login.GetClient();
            oResBasico Res = clientLog.CerrarSesion(new oReqUsuario
            {
                IdUsuario = objUsuario.IdUsuario
            });

            if (Res.ResponseCode == "00")
            {
                Session.RemoveAll();
            }
        }
    }
}
