/*
 * Master page that, on the first request, requires a logged-in user in Session["objUsuario"],
 * checks through the login service that the user may open the current page, and fills a cascade of
 * five dropdowns: Empresa, Emisor, Programa, Marca and Distribuidor. The cascade is read from the
 * user's nested lists, and any level with exactly one option is selected automatically. Each
 * dropdown's change handler sends the chosen ids to ObtieneListaCatalogosSesion, then goes to
 * Principal.aspx, or to Login.aspx on the "S01" code. The menu and page body are shown only once a
 * Distribuidor is selected, through VisualizaPantalla.
 */
using JALBETIA.Comunicacion;
using JALBETIA.Comunicacion.Usuarios;
using JALBETIA.Comunicacion.WCF_Login;
using JALBETIA.Web.Servicios.General;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JALBETIA.Web.Master
{
    using Usuarios = JALBETIA.Web.Servicios.General.Usuarios;
    using Login = JALBETIA.Comunicacion.Usuarios.Login;

    public partial class MasterLanromex : System.Web.UI.MasterPage
    {
        #region VariablesGlobales

        private static readonly ILog _log = LogManager.GetLogger(typeof(MasterLanromex));

        #endregion

        #region Metodos
        
        /// <summary>
        /// All the work runs only on the first GET. On postbacks the dropdowns keep their view
        /// state, and the change handlers below do the work.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The base URL used by every redirect in this class. If the "urlSite" setting is
                // missing, the indexer returns null and ToString throws.
                hdnUrl.Value = ConfigurationManager.AppSettings["urlSite"].ToString();

                // A null user means no login or an expired session. Response.Redirect(url) ends
                // the response, so nothing after it runs for that request.
                oResLogin objUsuario = (oResLogin)Session["objUsuario"];

                if (objUsuario == null)
                    Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
                else
                {
                    // Principal.aspx is exempt from the access check, and failed checks redirect
                    // to it, so skipping it here keeps a denied page from redirecting in a loop.
                    // The test compares the local path with the path of the Principal URL.
                    if (!MasterExtranetLanromex.EsPaginaPrincipal(Request.Url.LocalPath))
                    {

                        ILogin loginWcf = Login.GetClient();

                        // The check sends the profile, the user and the local path, which has no
                        // query string, so one page is checked the same way whatever its
                        // parameters.
                        oResValidaPagina objResValida = loginWcf.ValidaAccesoPagina(new oReqValidaPagina()
                        {
                            IdPerfil = objUsuario.IdPerfil,
                            Url = Request.Url.LocalPath,
                            IdUsuario = objUsuario.IdUsuario
                        });

                        // "00" is the success code here. Any other code, including a page not
                        // assigned to the profile, sends the user back to the main page.
                        if (objResValida.ResponseCode != "00")
                            Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
                        else
                        {
                            // These values are rendered into the page as hidden inputs and are set
                            // only when the access check ran and passed.
                            hdnIdMenuPagina.Value = objResValida.IdMenuPagina.ToString();
                            hdnIdUsuario.Value = objUsuario.IdUsuario.ToString();
                        }
                    }

                    // The selected company is looked up in the user's own list, so no selection, or a
                    // stored selection that is not in that list, falls back to the default loader image.
                    oResEmpresas objEmpresaSeleccionada = objUsuario.LstEmpresas.Where(x => objUsuario.EmpresaSeleccionada != null && x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault();

                    imgLoader.Src = objEmpresaSeleccionada != null ? objEmpresaSeleccionada.UrlImagenCargador : ResolveUrl("~/img/Loading.gif");

                    // With exactly one company, that company is forced as the selection and
                    // overwrites any stored one. The change is made on the object read from
                    // Session. The loader image was chosen above, before this step, so a first
                    // visit with one company and no stored selection still shows the default
                    // loader.
                    if (objUsuario.LstEmpresas.Length == 1)
                        objUsuario.EmpresaSeleccionada = objUsuario.LstEmpresas.Select(x => new oResCatalogoImg { Id = x.Id, Nombre = x.Nombre, UrlImagen = x.UrlImagen }).FirstOrDefault();

                    // The auto-selection steps run in parent-to-child order, and each one reads
                    // the selection set by the step before it, so a chain of single options
                    // resolves in one pass. Example: one company with one Emisor, one Programa and
                    // two Marcas sets Empresa, Emisor and Programa, and leaves Marca for the user.
                    // Each chain assumes every stored selection Id exists in its parent's list.
                    if (objUsuario.EmpresaSeleccionada != null && objUsuario.EmpresaSeleccionada.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Length == 1)
                        objUsuario.EmisorSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).FirstOrDefault();

                    // This step reads EmpresaSeleccionada without a null test, so a set
                    // EmisorSeleccionado requires a set EmpresaSeleccionada. The same holds one
                    // level down in the next two steps.
                    if (objUsuario.EmisorSeleccionado != null && objUsuario.EmisorSeleccionado.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Length == 1)
                        objUsuario.ProgramaSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).FirstOrDefault();

                    if (objUsuario.ProgramaSeleccionado != null && objUsuario.ProgramaSeleccionado.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Length == 1)
                        objUsuario.MarcaSeleccionada = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Select(x => new oResCatalogoImg { Id = x.Id, Nombre = x.Nombre, UrlImagen = x.UrlImagen }).FirstOrDefault();

                    if (objUsuario.MarcaSeleccionada != null && objUsuario.MarcaSeleccionada.Id > 0 && objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores.Length == 1)
                        objUsuario.DistribuidorSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).FirstOrDefault();

                    // The company list holds every company of the user, with the selected one
                    // chosen. With a single company LlenarDropDownList adds no placeholder.
                    LlenarDropDownList(selMasterEmpresa, " - Seleccione la Empresa - ",
                                                            objUsuario.LstEmpresas.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(),
                                                            objUsuario.EmpresaSeleccionada != null ? objUsuario.EmpresaSeleccionada.Id : 0);


                    // A child dropdown is filled only when its parent has a non-zero selection. Id
                    // 0 is the placeholder value that LlenarDropDownList adds, so it counts as no
                    // selection.
                    if (objUsuario.EmpresaSeleccionada != null && objUsuario.EmpresaSeleccionada.Id != 0)
                        LlenarDropDownList(selMasterEmisor, " - Seleccione el Emisor - ", objUsuario.LstEmpresas
                                                .Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                .FirstOrDefault()
                                                .LstEmisores.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(),
                                                objUsuario.EmisorSeleccionado != null ? objUsuario.EmisorSeleccionado.Id : 0);

                    if (objUsuario.EmisorSeleccionado != null && objUsuario.EmisorSeleccionado.Id != 0)
                        LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ", objUsuario.LstEmpresas
                                                .Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                .FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id)
                                                .FirstOrDefault().LstProgramas.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(),
                                                objUsuario.ProgramaSeleccionado != null ? objUsuario.ProgramaSeleccionado.Id : 0);

                    if (objUsuario.ProgramaSeleccionado != null && objUsuario.ProgramaSeleccionado.Id != 0)
                        LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                .FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id)
                                                .FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id)
                                                .FirstOrDefault().LstMarcas.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(),
                                                objUsuario.MarcaSeleccionada != null ? objUsuario.MarcaSeleccionada.Id : 0);


                    if (objUsuario.MarcaSeleccionada != null && objUsuario.MarcaSeleccionada.Id != 0)
                        LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                .FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id)
                                                .FirstOrDefault().LstProgramas.Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id)
                                                .FirstOrDefault().LstMarcas.Where(x => x.Id == objUsuario.MarcaSeleccionada.Id)
                                                .FirstOrDefault().LstDistribuidores.Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList(),
                                                objUsuario.DistribuidorSeleccionado != null ? objUsuario.DistribuidorSeleccionado.Id : 0);

                    // The menu and body stay hidden until every level down to Distribuidor has a
                    // non-zero selection.
                    VisualizaPantalla(objUsuario.DistribuidorSeleccionado != null && objUsuario.DistribuidorSeleccionado.Id != 0);

                }
            }
        }

        /// <summary>
        /// The session is closed on the server first. It is cleared locally, and the user sent to
        /// login, only when the service answers "00". With any other code no redirect happens and
        /// the session is kept.
        /// </summary>
        protected void btnCerrarSesion_Click(object sender, EventArgs e)
        {
            oResLogin objUsuario = (oResLogin)Session["objUsuario"];
            ILogin loginWcf = Login.GetClient();

            if (objUsuario != null)
            {
                // Only the user id is sent. A null session user skips the service call and goes
                // straight to login.
                oResBasico objResBasico = loginWcf.CerrarSesion(new oReqUsuario { IdUsuario = objUsuario.IdUsuario });

                if (objResBasico.ResponseCode == "00")
                {
                    Session.RemoveAll();
                    Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
                }
            }
            else
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
        }

        /// <summary>
        /// The request carries only IdEmpresa, so the service answers for the first level below
        /// Empresa. The placeholder value "0" parses to 0, and a non-numeric value would throw in
        /// int.Parse.
        /// </summary>
        protected void selMasterEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);

            Usuarios usuarios = new Usuarios();
            oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

            // "S01" is the one code that sends the user to login. Every other code is treated as
            // success.
            if (objResLstCatalogo.ResponseCode != "S01")
            {
                // The dropdown below receives the returned list, and each deeper one is emptied. A
                // null list leaves a dropdown with no entries, not even the placeholder.
                LlenarDropDownList(selMasterEmisor, " - Seleccione el Emisor - ", objResLstCatalogo.LstCatalogo.ToList(), 0);
                LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ", null, 0);
                LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", null, 0);
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", null, 0);

                VisualizaPantalla(false);

                // The redirect ends the response, so the dropdown and visibility changes above are
                // not rendered. What the next page shows comes from Page_Load reading the session
                // user.
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }

        /// <summary>
        /// Same pattern one level down: the request carries the Empresa and Emisor ids,
        /// selMasterPrograma gets the returned list, and the levels below it are emptied.
        /// </summary>
        protected void selMasterEmisor_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);

            Usuarios usuarios = new Usuarios();
            oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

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
        /// The request carries three ids; selMasterMarca gets the returned list and
        /// selMasterDistribuidor is emptied.
        /// </summary>
        protected void selMasterPrograma_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);
            objMaster.IdPrograma = int.Parse(selMasterPrograma.SelectedValue);

            Usuarios usuarios = new Usuarios();
            oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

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
        /// The request carries four ids and only selMasterDistribuidor is refilled before the
        /// redirect to the main page.
        /// </summary>
        protected void selMasterMarca_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);
            objMaster.IdPrograma = int.Parse(selMasterPrograma.SelectedValue);
            objMaster.IdMarca = int.Parse(selMasterMarca.SelectedValue);

            Usuarios usuarios = new Usuarios();
            oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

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
        /// The last level does not redirect on success. It stays on the current page and shows the
        /// menu and body only if the session user now has a non-zero DistribuidorSeleccionado, so
        /// visibility depends on the session and not directly on the value just picked.
        /// </summary>
        protected void selMasterDistribuidor_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new ModeloWeb.Request.Usuarios.Master();
            objMaster.IdEmpresa = int.Parse(selMasterEmpresa.SelectedValue);
            objMaster.IdEmisor = int.Parse(selMasterEmisor.SelectedValue);
            objMaster.IdPrograma = int.Parse(selMasterPrograma.SelectedValue);
            objMaster.IdMarca = int.Parse(selMasterMarca.SelectedValue);
            objMaster.IdDistribuidor = int.Parse(selMasterDistribuidor.SelectedValue);

            Usuarios usuarios = new Usuarios();
            oResListadoBasico objResLstCatalogo = usuarios.ObtieneListaCatalogosSesion(objMaster);

            if (objResLstCatalogo.ResponseCode != "S01")
            {
                // The session user is read without a null test, so this path assumes the session
                // is still present.
                oResLogin objUsuarioSesion = (oResLogin)Session["objUsuario"];
                VisualizaPantalla(objUsuarioSesion.DistribuidorSeleccionado != null && objUsuarioSesion.DistribuidorSeleccionado.Id != 0);
            }
            else
            {
                Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Binds a catalog to a dropdown with Id as the value and Nombre as the text. A placeholder
        /// with Id 0 is put first unless the list is null or has exactly one entry. Examples: three
        /// entries give four items with the placeholder first; one entry gives just that entry; an
        /// empty list gives only the placeholder; null gives no items.
        /// </summary>
        private void LlenarDropDownList(DropDownList selCatalogo, string strTextoBase, List<oResCatalogo> objCatalogoSession, int iSeleccionDefault)
        {
            List<oResCatalogo> lstCatalogos = new List<oResCatalogo>();

            // Leaving out the placeholder for a single entry makes that entry the only choice,
            // which matches the auto-selection of single options in Page_Load.
            if (objCatalogoSession != null && objCatalogoSession.Count != 1)
                lstCatalogos.Add(new oResCatalogo
                {
                    Id = 0,
                    Nombre = strTextoBase
                });

            if (objCatalogoSession != null)
                lstCatalogos.AddRange(objCatalogoSession);

            if (selCatalogo != null)
            {
                selCatalogo.DataValueField = "Id";
                selCatalogo.DataTextField = "Nombre";
                selCatalogo.DataSource = lstCatalogos;
                selCatalogo.DataBind();
                // FindByValue returns null when the value is absent, and IndexOf(null) returns -1,
                // which clears the selection. Passing 0 selects the placeholder when it exists.
                selCatalogo.SelectedIndex = selCatalogo.Items.IndexOf(selCatalogo.Items.FindByValue(iSeleccionDefault.ToString()));
            }
        }

        /// <summary>
        /// Shows or hides the menu and the page body together, so the two never differ.
        /// </summary>
        public void VisualizaPantalla(bool bSeVisualiza)
        {
            ulMenu.Visible = bSeVisualiza;
            stnBody.Visible = bSeVisualiza;
        }
        #endregion
    }
}
