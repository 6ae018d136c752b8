using JALBETIA.Comunicacion.Administracion;
using log4net;
using System;
using System.Configuration;
using System.Web.UI;
namespace JALBETIA.Web.Master
{
    ///<summary>
    /// Clase que agrupa todas las paginas del site de administración
    /// </summary>
    public partial class MasterExtranetLanromexSC: System.Web.UI.MasterPage
    {  

        /// <summary>
        /// Instanciamos el log para la clase
        /// </summary>
        /// <value> Instanciamos el log para la clase</value>
        /// <returns> Implementación de Logging</returns>
        private static readonly ILog _log = LogManager.GetLogger(typeof(MasterExtranetLanromexSC));

       
        /// <summary>
        /// Página que se ejecutará cuando se cargue una página ASPX
        /// </summary>
        /// <param name="sender">Indica el elemento que genera el evento</param>
        /// <param name="e">Argumentos del evento</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Set only on the first request, because the hidden field's value is posted back with
            // the form on later requests.
            if (!IsPostBack)
            {
                // If the "urlSite" key is missing from appSettings, the indexer returns null and
                // ToString throws, so the page fails to load. The value is exposed in a hidden
                // field so client scripts can read the site's base address.
                hdnUrl.Value = ConfigurationManager.AppSettings["urlSite"].ToString();
            }
        } 
    }
}
