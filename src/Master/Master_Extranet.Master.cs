/*
 * Makes every content page depend on a logged-in user kept in the session under "objUsuario", and
 * resolves that user's cascading choice of company, emisor, program, brand and distributor. On the
 * first request Page_Load sends anonymous users to the login page and checks page access through
 * the login service for any page other than the main one. It then auto-selects each level of the
 * cascade that has exactly one option and fills the five dropdowns from the nested lists. The menu
 * and body are rendered only once a distributor is chosen. The selection handlers send the chosen
 * ids to the catalog service and redirect, and the logout handler ends the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Configuration;
using log4net;

namespace JALBETIA.Web.Master
{
    public partial class MasterExtranet : System.Web.UI.MasterPage
    {
        /// <summary>
        /// log4net logger named after this master page type and shared by all its instances.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(MasterExtranet));
        /// <summary>
        /// Everything below runs only on the first request for a page, so postbacks do not re-check
        /// access or rebuild the lists and selections set here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Every redirect in this class appends a relative path such as
                // "Usuarios/Login.aspx" straight onto this setting, so it must be the site base
                // URL ending in a slash.
                hdnUrl.Value = ConfigurationManager.AppSettings["urlSite"].ToString();
                // Null when no login has been stored in the session. The selection fields set
                // below are written onto this same session object.
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)Session["objUsuario"];

                //Valida Página Activa
                if (objUsuario == null)
                    Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
                else if (!MasterExtranetLanromex.EsPaginaPrincipal(Request.Url.LocalPath))
                {
                    // Runs only for paths that EsPaginaPrincipal rejects. Request.Url.LocalPath
                    // carries the path without the query string, so access is granted per page and
                    // not per query.
                    JALBETIA.Comunicacion.WCF_Login.ILogin serviceUsuario = JALBETIA.Comunicacion.Usuarios.Login.GetClient();
                    JALBETIA.Comunicacion.WCF_Login.oResValidaPagina objValPagina;

                    objValPagina = serviceUsuario.ValidaAccesoPagina(new JALBETIA.Comunicacion.WCF_Login.oReqValidaPagina()
                    {
                        IdPerfil = objUsuario.IdPerfil,
                        Url = Request.Url.LocalPath,
                        IdUsuario = objUsuario.IdUsuario
                    });

                    // "00" is the only code that grants access. Response.Redirect with one
                    // argument ends the response, so none of the code after it runs for a denied
                    // page.
                    if (objValPagina.ResponseCode != "00")
                        Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
                    else
                    {
                        // These hidden fields are filled only after a successful access check, so
                        // on the main page they keep whatever the markup declares.
                        hdnIdMenuPagina.Value = objValPagina.IdMenuPagina.ToString();
                        hdnIdUsuario.Value = objUsuario.IdUsuario.ToString();
                    }
                }

                // This runs before the single-company auto-selection below, so the loader image
                // comes from the company already held in the session. It falls back to the default
                // gif when no company is selected or none matches.
                JALBETIA.Comunicacion.WCF_Login.oResEmpresas objEmpresa = objUsuario.LstEmpresas.Where(x => objUsuario.EmpresaSeleccionada != null && x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault();
                // ResolveUrl turns the "~" into a path rooted at the application, so the fallback
                // image works from pages in any folder.
                imgLoader.Src = objEmpresa != null ? objEmpresa.UrlImagenCargador : this.ResolveUrl("~/img/Loading.gif");
                // With a single company it is always selected, replacing any earlier choice. Id,
                // Nombre and UrlImagen are copied into a new oResCatalogoImg.
                if (objUsuario.LstEmpresas.Length == 1)
                    objUsuario.EmpresaSeleccionada = objUsuario.LstEmpresas.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogoImg { Id = x.Id, Nombre = x.Nombre, UrlImagen = x.UrlImagen }).FirstOrDefault();

                // Each level is picked automatically only when its parent has a positive id and
                // the parent's list has exactly one entry. Example: one company with one emisor
                // that has two programs sets the company and the emisor, leaves the program null,
                // and so the brand and distributor steps are skipped.
                if (objUsuario.EmpresaSeleccionada != null && objUsuario.EmpresaSeleccionada.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Length == 1)
                    objUsuario.EmisorSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).FirstOrDefault();

                // The nested lookups re-find the selected company and emisor by id, so the
                // selections above must still match entries in LstEmpresas.
                if (objUsuario.EmisorSeleccionado != null && objUsuario.EmisorSeleccionado.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Length == 1)
                    objUsuario.ProgramaSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).FirstOrDefault();

                // Same single-option rule one level deeper, walking company, emisor and program to
                // reach the brand list.
                if (objUsuario.ProgramaSeleccionado != null && objUsuario.ProgramaSeleccionado.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Length == 1)
                    objUsuario.MarcaSeleccionada = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogoImg { Id = x.Id, Nombre = x.Nombre, UrlImagen = x.UrlImagen }).FirstOrDefault();

                // Last level of the cascade. The distributor is chosen only when the selected
                // brand has exactly one distributor.
                if (objUsuario.MarcaSeleccionada != null && objUsuario.MarcaSeleccionada.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores.Length == 1)
                    objUsuario.DistribuidorSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).FirstOrDefault();

                // The company list is built from every company of the user, with the selected one
                // chosen. With one entry no placeholder is added.
                LlenarDropDownList(selMasterEmpresa, " - Seleccione la Empresa - ", objUsuario.LstEmpresas.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(), objUsuario.EmpresaSeleccionada != null ? objUsuario.EmpresaSeleccionada.Id : 0);

                // A lower list is bound only once the level above it has a non-zero id. Otherwise
                // it keeps the items declared in markup.
                if (objUsuario.EmpresaSeleccionada != null && objUsuario.EmpresaSeleccionada.Id != 0)
                    LlenarDropDownList(selMasterEmisor, " - Seleccione el Emisor - ", objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(), objUsuario.EmisorSeleccionado != null ? objUsuario.EmisorSeleccionado.Id : 0);

                if (objUsuario.EmisorSeleccionado != null && objUsuario.EmisorSeleccionado.Id != 0)
                    LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ", objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(), objUsuario.ProgramaSeleccionado != null ? objUsuario.ProgramaSeleccionado.Id : 0);

                if (objUsuario.ProgramaSeleccionado != null && objUsuario.ProgramaSeleccionado.Id != 0)
                    LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(), objUsuario.MarcaSeleccionada != null ? objUsuario.MarcaSeleccionada.Id : 0);

                if (objUsuario.MarcaSeleccionada != null && objUsuario.MarcaSeleccionada.Id != 0)
                    LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores.Select(x => new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(), objUsuario.DistribuidorSeleccionado != null ? objUsuario.DistribuidorSeleccionado.Id : 0);

                // The menu and body appear only when the session holds a distributor with a
                // non-zero id, whether the user picked it or it was auto-selected.
                VisualizaPantalla(objUsuario.DistribuidorSeleccionado != null && objUsuario.DistribuidorSeleccionado.Id != 0);
            }
        }

        /// <summary>
        /// Logs out through the login service and clears the whole session before returning to the
        /// login page.
        /// </summary>
        protected void btnCerrarSesion_Click(object sender, EventArgs e)
        {
            JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)Session["objUsuario"];

            // The service client is created even when no user is in the session, although it is
            // used only when one is.
            JALBETIA.Comunicacion.WCF_Login.ILogin serviceUsuario = JALBETIA.Comunicacion.Usuarios.Login.GetClient();

            if (objUsuario != null)
            {
                JALBETIA.Comunicacion.WCF_Login.oResBasico objResBasico = serviceUsuario.CerrarSesion(new JALBETIA.Comunicacion.WCF_Login.oReqUsuario { IdUsuario = objUsuario.IdUsuario });
                // On any code other than "00" the session is kept and no redirect happens, so the
                // same page is rendered again.
                if (objResBasico.ResponseCode == "00")
                {
                    // RemoveAll runs before the redirect because the redirect ends the response.
                    Session.RemoveAll();
                    Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
                }
            }
            else
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
        }
        /// <summary>
        /// All five selection handlers follow one pattern: parse the ids of this list and the lists
        /// above it, ask ObtieneListaCatalogosSesion for the next catalog, go to login on "S01",
        /// and otherwise refill the lower lists.
        /// </summary>
        protected void selMasterEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master();
            // The placeholder item has the value "0", so choosing it sends 0. An empty list has an
            // empty SelectedValue, and int.Parse throws on that.
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);

            Servicios.General.Usuarios usuarios = new Servicios.General.Usuarios();
            JALBETIA.Comunicacion.WCF_Login.oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

            // "S01" sends the user to the login page. Every other code is handled as a success.
            if (objResLstCatalogo.ResponseCode != "S01")
            {
                LlenarDropDownList(selMasterEmisor, " - Seleccione el Emisor - ", objResLstCatalogo.LstCatalogo.ToList(), 0);
                // Passing null empties a list completely, without even a placeholder, so no stale
                // program, brand or distributor can stay chosen.
                LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ", null, 0);
                LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", null, 0);
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", null, 0);
                VisualizaPantalla(false);
                // After the lists are refilled and the screen is hidden, the browser is sent to
                // Principal.aspx.
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }
        /// <summary>
        /// Same pattern as the company handler, one level down. The company and emisor ids are
        /// sent, and the program list is refilled.
        /// </summary>
        protected void selMasterEmisor_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);

            Servicios.General.Usuarios usuarios = new Servicios.General.Usuarios();
            JALBETIA.Comunicacion.WCF_Login.oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

            if (objResLstCatalogo.ResponseCode != "S01")
            {
                LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ", objResLstCatalogo.LstCatalogo.ToList(), 0);
                LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", null, 0);
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", null, 0);
                VisualizaPantalla(false);
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }
        /// <summary>
        /// Sends the company, emisor and program ids, refills the brand list and empties the
        /// distributor list.
        /// </summary>
        protected void selMasterPrograma_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);
            objMaster.IdPrograma = int.Parse(selMasterPrograma.SelectedValue);

            Servicios.General.Usuarios usuarios = new Servicios.General.Usuarios();
            JALBETIA.Comunicacion.WCF_Login.oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

            if (objResLstCatalogo.ResponseCode != "S01")
            {

                LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", objResLstCatalogo.LstCatalogo.ToList(), 0);
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", null, 0);
                VisualizaPantalla(false);
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }
        /// <summary>
        /// Sends four ids and refills only the distributor list before redirecting.
        /// </summary>
        protected void selMasterMarca_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);
            objMaster.IdPrograma = int.Parse(selMasterPrograma.SelectedValue);
            objMaster.IdMarca = int.Parse(selMasterMarca.SelectedValue);

            Servicios.General.Usuarios usuarios = new Servicios.General.Usuarios();
            JALBETIA.Comunicacion.WCF_Login.oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

            if (objResLstCatalogo.ResponseCode != "S01")
            {
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", objResLstCatalogo.LstCatalogo.ToList(), 0);
                VisualizaPantalla(false);
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }

        /// <summary>
        /// Unlike the other handlers, a success here does not redirect. The current page is kept
        /// and only the screen's visibility changes.
        /// </summary>
        protected void selMasterDistribuidor_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);
            objMaster.IdPrograma = int.Parse(selMasterPrograma.SelectedValue);
            objMaster.IdMarca = int.Parse(selMasterMarca.SelectedValue);
            objMaster.IdDistribuidor = int.Parse(selMasterDistribuidor.SelectedValue);

            Servicios.General.Usuarios usuarios = new Servicios.General.Usuarios();
            JALBETIA.Comunicacion.WCF_Login.oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

            if (objResLstCatalogo.ResponseCode != "S01")
            {
                JALBETIA.Comunicacion.WCF_Login.oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)Session["objUsuario"];
                // Visibility follows the distributor stored on the session user, not the value
                // just chosen in the dropdown.
                VisualizaPantalla(objUsuario.DistribuidorSeleccionado != null && objUsuario.DistribuidorSeleccionado.Id != 0);
            }
            else
            {
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }

        }

        /// <summary>
        /// Builds the item list, binds it with Id as the value and Nombre as the text, then selects
        /// the item whose value equals iSeleccionDefault.
        /// </summary>
        private void LlenarDropDownList(DropDownList selCatalogo, string strTextoBase, List<JALBETIA.Comunicacion.WCF_Login.oResCatalogo> objCatalogoSession, int iSeleccionDefault)
        {
            List<JALBETIA.Comunicacion.WCF_Login.oResCatalogo> objCatalogo = new List<JALBETIA.Comunicacion.WCF_Login.oResCatalogo>();

            // The placeholder with Id 0 is added whenever the source is non-null and its count is
            // not 1. Example: [3,5] becomes [0,3,5]; [] becomes [0]; [7] stays [7]; null gives no
            // items at all.
            if ((objCatalogoSession != null) && (objCatalogoSession.Count != 1))
                objCatalogo.Add(new JALBETIA.Comunicacion.WCF_Login.oResCatalogo { Id = 0, Nombre = strTextoBase });

            if(objCatalogoSession != null)
                objCatalogo.AddRange(objCatalogoSession);

            if (selCatalogo != null)
            {
                selCatalogo.DataValueField = "Id";
                selCatalogo.DataTextField = "Nombre";
                selCatalogo.DataSource = objCatalogo;
                selCatalogo.DataBind();
                // FindByValue returns null when no item has that value, so IndexOf gives -1 and
                // clears the selection. Example: default 7 in [7] selects index 0; default 0 in
                // [0,3,5] selects the placeholder.
                selCatalogo.SelectedIndex = selCatalogo.Items.IndexOf(selCatalogo.Items.FindByValue(iSeleccionDefault.ToString()));
            }
        }

        /// <summary>
        /// Visible set to false on a server control leaves it out of the rendered HTML, so the menu
        /// and body are absent from the page and not just hidden by CSS.
        /// </summary>
        public void VisualizaPantalla(bool bSeVisualiza)
        {
            ulMenu.Visible = bSeVisualiza;
            stnBody.Visible = bSeVisualiza;
        }
    }
}
