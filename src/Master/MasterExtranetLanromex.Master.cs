/*
 * Master page for the signed-in area. On every request it requires a user in Session["objUsuario"]
 * and, on any page other than Principal.aspx, asks the login service whether that user's profile
 * may open the current path. On first load it fills a five-level cascade of dropdowns (empresa,
 * emisor, programa, marca, distribuidor) from the user's nested lists, pre-selecting any level
 * that has exactly one option. The menu and body stay hidden until a distribuidor is chosen. Each
 * dropdown handler sends the chosen ids to ObtieneListaCatalogosSesion and then redirects: to
 * Login.aspx on "S01", otherwise to Principal.aspx, except the distribuidor handler, which only
 * toggles visibility.
 */
using JALBETIA.Comunicacion.WCF_Login;
using JALBETIA.ModeloWeb.Request.Usuarios;
using JALBETIA.Web.Servicios.General;
using System;
using System.Collections.Generic;
using System.Web;
using JALBETIA.Comunicacion.Usuarios;
using System.Linq;

namespace JALBETIA.Web.Master
{
    public partial class MasterExtranetLanromex : System.Web.UI.MasterPage
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MasterExtranetLanromex));


        /// <summary>
        /// Runs for every page using this master, postbacks included, so the session and access
        /// checks repeat on each dropdown change or button click before the event handlers fire.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The cast yields null when nobody has logged in or the session expired, which is the
            // case handled just below.
            oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)Session["objUsuario"];
            if (objUsuario == null)
            {
                // Response.Redirect(string) ends the response, so a missing user never reaches the
                // dropdown code further down that dereferences objUsuario.
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
            else if (!EsPaginaPrincipal(Request.Url.LocalPath))
            {
                // Principal.aspx skips this check, so it stays reachable for any logged-in user
                // and serves as the fallback target when access is denied.
                ILogin comunicacion = Login.GetClient();
                // Access is validated per profile and exact request path, so the same page under a
                // different path is validated separately.
                oResValidaPagina objResValida = comunicacion.ValidaAccesoPagina(new oReqValidaPagina { IdPerfil = objUsuario.IdPerfil, Url = Request.Url.LocalPath, IdUsuario= objUsuario.IdUsuario});
                // "00" means access granted; any other code sends the user to the main page
                // instead of showing the requested one.
                if (objResValida.ResponseCode != "00")
                    Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
                else
                {
                    // Both ids are written to hidden inputs so they travel with the rendered page;
                    // they stay empty on the main page because this branch is skipped there.
                    hdnIdMenuPagina.Value = objResValida.IdMenuPagina.ToString();
                    hdnIdUsuario.Value = objUsuario.IdUsuario.ToString();
                }
            }

            // Binding happens only on the first GET; on postbacks the dropdowns keep the items
            // they already hold, so their SelectedValue reflects the user's choice when the change
            // handlers run.
            if (!IsPostBack)
            {
                // Exposes the configured site root to the rendered page; it is the same prefix
                // used for every redirect in this class.
                hdnUrl.Value = System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString();

                // The null check sits inside the predicate, so with no company chosen nothing
                // matches and the default loader image is used.
                oResEmpresas objEmpresaSeleccionada = objUsuario.LstEmpresas.Where(x => objUsuario.EmpresaSeleccionada != null && x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault();
                imgLoader.Src = objEmpresaSeleccionada != null ? objEmpresaSeleccionada.UrlImagenCargador : ResolveUrl("~/img/Loading.gif");

                // With a single company it is selected automatically, which lets the following
                // block continue the cascade without user input.
                if (objUsuario.LstEmpresas.Length == 1)
                    objUsuario.EmpresaSeleccionada = objUsuario.LstEmpresas
                                                   .Select(x => new oResCatalogoImg { Id = x.Id, Nombre = x.Nombre, UrlImagen = x.UrlImagen })
                                                   .FirstOrDefault();


                // Each of these blocks fills one level only when the level above is chosen and the
                // matching list has exactly one entry. Example: one empresa with one emisor
                // holding two programas selects empresa and emisor, then stops, leaving programa
                // for the user and the screen hidden.
                if (objUsuario.EmpresaSeleccionada != null && objUsuario.EmpresaSeleccionada.Id > 0 &&
                        objUsuario.LstEmpresas
                        .Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                        .FirstOrDefault().LstEmisores.Length == 1)
                    objUsuario.EmisorSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                    .FirstOrDefault().LstEmisores
                                                    .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre })
                                                    .FirstOrDefault();


                // Walks from the selected empresa to the selected emisor to reach its programas;
                // it relies on the earlier levels already being set, which the EmisorSeleccionado
                // check implies here.
                if (objUsuario.EmisorSeleccionado != null && objUsuario.EmisorSeleccionado.Id > 0 &&
                    objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                    .FirstOrDefault().LstEmisores
                    .Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas.Length == 1)
                    objUsuario.ProgramaSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                      .FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                                                      .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre })
                                                      .FirstOrDefault();


                // Same single-option rule for marcas, reached through the selected empresa, emisor
                // and programa.
                if (objUsuario.ProgramaSeleccionado != null && objUsuario.ProgramaSeleccionado.Id > 0 &&
                    objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                    .FirstOrDefault().LstEmisores
                    .Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                    .Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas.Length == 1)
                    objUsuario.MarcaSeleccionada = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                   .FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                                                    .Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas
                                                    .Select(x => new oResCatalogoImg { Id = x.Id, Nombre = x.Nombre, UrlImagen = x.UrlImagen })
                                                   .FirstOrDefault();

                // Last automatic step: a lone distribuidor under the chosen marca is selected,
                // which is what makes the screen visible at the end of this block.
                if (objUsuario.MarcaSeleccionada != null && objUsuario.MarcaSeleccionada.Id > 0 &&
                    objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                    .FirstOrDefault().LstEmisores
                    .Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                    .Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas
                    .Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores.Length == 1)
                    objUsuario.DistribuidorSeleccionado = objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                                                          .FirstOrDefault().LstEmisores.Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                                                          .Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas
                                                          .Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores
                                                          .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre })
                                                          .FirstOrDefault();







                // The company list is always bound; the selected id, or 0 for the placeholder,
                // decides which item shows.
                LlenarDropDownList(selMasterEmpresa, " - Seleccione la Empresa - ",
                    objUsuario.LstEmpresas
                    .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList()
                    , objUsuario.EmpresaSeleccionada != null ? objUsuario.EmpresaSeleccionada.Id : 0);



                // Lower dropdowns are bound only when the level above has a non-zero selection, so
                // unchosen levels stay empty rather than showing unrelated options.
                if (objUsuario.EmpresaSeleccionada != null && objUsuario.EmpresaSeleccionada.Id != 0)
                    LlenarDropDownList(selMasterEmisor, " - Seleccione el Emisor - ",
                        objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id).FirstOrDefault().LstEmisores
                        .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList()
                        , objUsuario.EmisorSeleccionado != null ? objUsuario.EmisorSeleccionado.Id : 0);



                if (objUsuario.EmisorSeleccionado != null && objUsuario.EmisorSeleccionado.Id != 0)
                    LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ",
                        objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                        .FirstOrDefault().LstEmisores
                        .Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                        .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList()
                        , objUsuario.ProgramaSeleccionado != null ? objUsuario.ProgramaSeleccionado.Id : 0);



                if (objUsuario.ProgramaSeleccionado != null && objUsuario.ProgramaSeleccionado.Id != 0)
                    LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ",
                        objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                        .FirstOrDefault().LstEmisores
                        .Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                        .Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas
                        .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList()
                        , objUsuario.MarcaSeleccionada != null ? objUsuario.MarcaSeleccionada.Id : 0);


                if (objUsuario.MarcaSeleccionada != null && objUsuario.MarcaSeleccionada.Id != 0)
                    LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ",
                        objUsuario.LstEmpresas.Where(x => x.Id == objUsuario.EmpresaSeleccionada.Id)
                        .FirstOrDefault().LstEmisores
                        .Where(x => x.Id == objUsuario.EmisorSeleccionado.Id).FirstOrDefault().LstProgramas
                        .Where(x => x.Id == objUsuario.ProgramaSeleccionado.Id).FirstOrDefault().LstMarcas
                        .Where(x => x.Id == objUsuario.MarcaSeleccionada.Id).FirstOrDefault().LstDistribuidores
                        .Select(x => new oResCatalogo { Id = x.Id, Nombre = x.Nombre }).ToList()
                        , objUsuario.DistribuidorSeleccionado != null ? objUsuario.DistribuidorSeleccionado.Id : 0);


                // Menu and body appear only once the whole chain down to a distribuidor is
                // selected; any gap keeps them hidden.
                VisualizaPantalla(objUsuario.DistribuidorSeleccionado != null && objUsuario.DistribuidorSeleccionado.Id != 0);

            }
        }

        /// <summary>
        /// Ends the session on the service side and locally; without a session user it just returns
        /// to the login page.
        /// </summary>
        protected void btnCerrarSesion_Click(object sender, EventArgs e)
        {
            oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)Session["objUsuario"];
            ILogin comunicacion = Login.GetClient();
            if (objUsuario != null)
            {
                // Local session data is cleared only when the service answers "00"; any other code
                // leaves the user on the current page still signed in.
                oResBasico objResBasico = comunicacion.CerrarSesion(new oReqUsuario { IdUsuario = objUsuario.IdUsuario });
                if (objResBasico.ResponseCode == "00")
                {
                    // Session is emptied before redirecting so the next Page_Load finds no user
                    // and sends any later request back to login.
                    Session.RemoveAll();
                    Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
                }
            }
            else
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
        }



        /// <summary>
        /// Handles a new company choice: fetches its emisores, clears all lower levels and hides
        /// the screen until the cascade is completed again.
        /// </summary>
        protected void selMasterEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the placeholder posts "0", so the service receives IdEmpresa 0.
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master
            {
                IdEmpresa = Convert.ToInt32(selMasterEmpresa.SelectedValue)
            };
            oResListadoBasico res = new JALBETIA.Web.Servicios.General.Usuarios().ObtieneListaCatalogosSesion(objMaster);
            // "S01" is treated as an invalid session and sends the user to log in again; any other
            // code is taken as success.
            if (res.ResponseCode != "S01")
            {
                LlenarDropDownList(selMasterEmisor, " - Seleccione el Emisor - ", res.LstCatalogo.ToList(), 0);
                // Passing null binds an empty list with no placeholder, clearing programa, marca
                // and distribuidor.
                LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ", null, 0);
                LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", null, 0);
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", null, 0);
                VisualizaPantalla(false);
                // Returns to the main page, whose first load rebinds every dropdown from the
                // session user.
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }

        /// <summary>
        /// Same pattern one level down: sends empresa and emisor ids, refills programas and clears
        /// marca and distribuidor.
        /// </summary>
        protected void selMasterEmisor_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master
            {
                IdEmpresa = Convert.ToInt32(selMasterEmpresa.SelectedValue),
                IdEmisor = Convert.ToInt32(selMasterEmisor.SelectedValue)
            };
            oResListadoBasico res = new JALBETIA.Web.Servicios.General.Usuarios().ObtieneListaCatalogosSesion(objMaster);
            if (res.ResponseCode != "S01")
            {
                LlenarDropDownList(selMasterPrograma, " - Seleccione el Programa - ", res.LstCatalogo.ToList(), 0);
                LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", null, 0);
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", null, 0);
                VisualizaPantalla(false);
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }

        /// <summary>
        /// Sends the three ids chosen so far, refills marcas and clears distribuidor.
        /// </summary>
        protected void selMasterPrograma_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master
            {
                IdEmpresa = Convert.ToInt32(selMasterEmpresa.SelectedValue),
                IdEmisor = Convert.ToInt32(selMasterEmisor.SelectedValue),
                IdPrograma = Convert.ToInt32(selMasterPrograma.SelectedValue)
            };
            oResListadoBasico res = new JALBETIA.Web.Servicios.General.Usuarios().ObtieneListaCatalogosSesion(objMaster);
            if (res.ResponseCode != "S01")
            {
                LlenarDropDownList(selMasterMarca, " - Seleccione la Marca - ", res.LstCatalogo.ToList(), 0);
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", null, 0);
                VisualizaPantalla(false);
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }

        /// <summary>
        /// Sends four ids, refills distribuidores and hides the screen until one is picked.
        /// </summary>
        protected void selMasterMarca_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master
            {
                IdEmpresa = Convert.ToInt32(selMasterEmpresa.SelectedValue),
                IdEmisor = Convert.ToInt32(selMasterEmisor.SelectedValue),
                IdPrograma = Convert.ToInt32(selMasterPrograma.SelectedValue),
                IdMarca = Convert.ToInt32(selMasterMarca.SelectedValue)
            };
            oResListadoBasico res = new JALBETIA.Web.Servicios.General.Usuarios().ObtieneListaCatalogosSesion(objMaster);
            if (res.ResponseCode != "S01")
            {
                LlenarDropDownList(selMasterDistribuidor, " - Seleccione el Distribuidor - ", res.LstCatalogo.ToList(), 0);
                VisualizaPantalla(false);
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
            }
            else
            {
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }


        /// <summary>
        /// Unlike the other handlers, this one does not redirect: after the service call it shows
        /// or hides the screen from the distribuidor stored in the session user.
        /// </summary>
        protected void selMasterDistribuidor_ServerChange(object sender, EventArgs e)
        {
            JALBETIA.ModeloWeb.Request.Usuarios.Master objMaster = new JALBETIA.ModeloWeb.Request.Usuarios.Master
            {
                IdEmpresa = Convert.ToInt32(selMasterEmpresa.SelectedValue),
                IdEmisor = Convert.ToInt32(selMasterEmisor.SelectedValue),
                IdPrograma = Convert.ToInt32(selMasterPrograma.SelectedValue),
                IdMarca = Convert.ToInt32(selMasterMarca.SelectedValue),
                IdDistribuidor = Convert.ToInt32(selMasterDistribuidor.SelectedValue)
            };
            oResListadoBasico res = new JALBETIA.Web.Servicios.General.Usuarios().ObtieneListaCatalogosSesion(objMaster);
            if (res.ResponseCode != "S01")
            {
                oResLogin objUsuario = (JALBETIA.Comunicacion.WCF_Login.oResLogin)Session["objUsuario"];
                // Visibility follows the session user's DistribuidorSeleccionado as read after the
                // service call, not the dropdown value itself.
                VisualizaPantalla(objUsuario.DistribuidorSeleccionado != null && objUsuario.DistribuidorSeleccionado.Id != 0);
            }
            else
            {
                Response.Redirect(System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Login.aspx");
            }
        }


        /// <summary>
        /// Rebinds a dropdown from a catalog list, adding a placeholder when a choice is needed,
        /// and selects the item whose value matches iSeleccionDefault.
        /// </summary>
        private void LlenarDropDownList(System.Web.UI.WebControls.DropDownList selCatalogo, string strTextoBase, List<oResCatalogo> objCatalogoSession, int iSeleccionDefault)
        {
            List<oResCatalogo> objCatalogo = new List<oResCatalogo>();
            // The placeholder (Id 0) is added for zero or several items but not for one. Example:
            // three emisores bind four options with the placeholder first; a single emisor binds
            // just that one, so it is what the user sees. A null list adds nothing.
            if (objCatalogoSession != null && objCatalogoSession.Count != 1) // Si se trae mas de un registro indica el seleccione 
                objCatalogo.Add(new oResCatalogo() { Id = 0, Nombre = strTextoBase });
            if (objCatalogoSession != null) //LLenamos los valores del objeto resposne
                objCatalogo.AddRange(objCatalogoSession);

            if (selCatalogo != null) //Si el Select que espera el registro es diferente de nulo
            {
                selCatalogo.DataValueField = "Id";
                selCatalogo.DataTextField = "Nombre";
                selCatalogo.DataSource = objCatalogo;
                selCatalogo.DataBind();
                // FindByValue returns null when no item has that value, IndexOf then gives -1, and
                // setting -1 clears the selection so the first item is shown. Example: a lone item
                // with Id 7 and iSeleccionDefault 0 ends up displaying item 7.
                selCatalogo.SelectedIndex = selCatalogo.Items.IndexOf(selCatalogo.Items.FindByValue(iSeleccionDefault.ToString()));
            }
        }

        /// <summary>
        /// Compares the request path with the main page's path. If urlSite is an absolute address
        /// whose path is /app/, the value compared is /app/Usuarios/Principal.aspx. If it is not
        /// absolute, the whole concatenated string is compared. Case is ignored.
        /// </summary>
        internal static bool EsPaginaPrincipal(string strRuta)
        {
            string strPrincipal = System.Configuration.ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx";
            Uri uriPrincipal;
            if (Uri.TryCreate(strPrincipal, UriKind.Absolute, out uriPrincipal))
                strPrincipal = uriPrincipal.LocalPath;
            return string.Equals(strPrincipal, strRuta, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Shows or hides the menu and the content section together; hidden server controls are not
        /// rendered at all.
        /// </summary>
        public void VisualizaPantalla(bool bSeVisualiza)
        {
            ulMenu.Visible = bSeVisualiza;
            stnBody.Visible = bSeVisualiza;
        }
    }
}
