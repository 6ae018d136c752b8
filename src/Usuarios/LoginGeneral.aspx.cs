/*
 * Signs a user in against the login service and, for accounts whose status code is "P", requires a
 * new password before continuing. btnIngresar_Click stores the validated user object and the typed
 * password in session, and btnCambiarContrasenia_Click later reads both to build the change
 * request. Successful paths redirect to Usuarios/Principal.aspx, and a change attempt with no
 * session user returns to Usuarios/LoginGeneral.aspx. On first load, Page_Load sends an already
 * signed-in user whose status isn't "P" straight on.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using JALBETIA.Comunicacion.Usuarios;
using JALBETIA.Comunicacion.WCF_Login;
using System.Configuration;

namespace JALBETIA.Web.Usuarios
{
    public partial class LoginGeneral : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                MuestraCambioContrasenia(false);

                // Set by a successful validation in btnIngresar_Click; a user still at status "P"
                // is asked for the password again rather than redirected.
                oResLogin objUsuario = (oResLogin)Session["objUsuario"];
                if (objUsuario != null)
                {
                    if (objUsuario.CodigoEstatusUsuario != "P")
                    {
                        Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
                    }
                    else
                    {
                        pMensaje.InnerText = "Es necesario ingresar la contraseña para continuar.";
                        SetFocus(txtContrasenia);
                    }
                }
            }
        }

        protected void btnIngresar_Click(object sender, System.EventArgs e)
        {
            string sUsuario = txtUsuario.Text.Trim();
            // Both fields are trimmed before the emptiness check, so input of only spaces counts
            // as empty.
            string sContrasenia = txtContrasenia.Text.Trim();

            if (sUsuario == string.Empty)
            {
                pMensaje.InnerText = "Es necesario ingresar el usuario para continuar.";
                SetFocus(txtUsuario);
            }
            else if (sContrasenia == string.Empty)
            {
                pMensaje.InnerText = "Es necesario ingresar la contraseña para continuar.";
                SetFocus(txtContrasenia);
            }
            else
            {
                // Stored because btnCambiarContrasenia_Click sends it as the current password on a
                // later postback; it is set before validation, so it is kept even when validation
                // fails.
                Session["objContrasenia"] = txtContrasenia.Text.Trim();

                ILogin clientLog = JALBETIA.Comunicacion.Usuarios.Login.GetClient();
                oReqLogin objReq = new oReqLogin
                {
                    NombreUsuario = sUsuario,
                    Contrasenia = sContrasenia
                };

                oResLogin objRes = clientLog.Validar(objReq);
                if (objRes.ResponseCode == "00")
                {
                    // Only a "00" response reaches here; Session.Add overwrites any existing
                    // objUsuario entry.
                    Session.Add("objUsuario", objRes);

                    // Instead of redirecting, status "P" reveals the change-password panel and
                    // hides the login button and message area.
                    if (objRes.CodigoEstatusUsuario == "P")
                    {
                        divMensaje.Visible = false;
                        divCambioContrasenia.Visible = true;
                        btnCambiarContrasenia.Visible = true;
                        btnIngresar.Visible = false;
                    }
                    else
                    {
                        Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
                    }
                }
                else
                {
                    divMensaje.Visible = true;

                    if (objRes.Mensaje != string.Empty)
                        pMensaje.InnerText = objRes.Mensaje;
                    else
                        pMensaje.InnerText = "Favor de ponerse en contacto con su Administrador";
                }
            }
        }

        protected void btnCambiarContrasenia_Click(object sender, System.EventArgs e)
        {
            // Only emptiness is checked, and the untrimmed new and confirmation values both go to
            // the service.
            if (txtNuevaContrasenia.Text == string.Empty)
            {
                divMensaje.Visible = true;
                pMensaje.InnerText = "Es necesario ingresar la contraseña nueva para continuar.";
                SetFocus(txtNuevaContrasenia);
            }
            else if (txtConfirmaContrasenia.Text == string.Empty)
            {
                divMensaje.Visible = true;
                pMensaje.InnerText = "Es necesario ingresar la confirmación de contraseña para continuar.";
                SetFocus(txtConfirmaContrasenia);
            }
            else
            {
                // Redirect(url) ends the request, so a missing session user never reaches the cast
                // below.
                if (Session["objUsuario"] == null)
                    Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/LoginGeneral.aspx");

                // Throws if objContrasenia was never stored, for example when this postback
                // arrives without a prior login in the same session.
                string sContrasenia = Session["objContrasenia"].ToString();

                ILogin clientLog = JALBETIA.Comunicacion.Usuarios.Login.GetClient();
                oResLogin objUsuario = (oResLogin)Session["objUsuario"];

                oReqContrasenia objReq = new oReqContrasenia
                {
                    IdUsuario = objUsuario.IdUsuario,
                    ContraseniaNueva = txtNuevaContrasenia.Text,
                    ContraseniaActual = sContrasenia,
                    ConfirmaContrasenia = txtConfirmaContrasenia.Text
                };

                oResBasico objRes = clientLog.ActualizaContrasenia(objReq);

                if (objRes.ResponseCode == "00")
                {
                    // The stored password is cleared only on success; on failure it stays so the
                    // user can retry.
                    Session["objContrasenia"] = null;
                    Response.Redirect(ConfigurationManager.AppSettings["urlSite"].ToString() + "Usuarios/Principal.aspx");
                }
                else if (objRes.ResponseCode == "16")
                {
                    // Response code "16" focuses the confirmation box, and other failure codes
                    // focus the new-password box.
                    divMensaje.Visible = true;
                    pMensaje.InnerText = objRes.Mensaje;
                    SetFocus(txtConfirmaContrasenia);
                }
                else
                {
                    divMensaje.Visible = true;
                    pMensaje.InnerText = objRes.Mensaje;
                    SetFocus(txtNuevaContrasenia);
                }
            }
        }

        /// <summary>
        /// Called only with false in this class, which shows the login button and message area and
        /// leaves the user and password boxes enabled.
        /// </summary>
        private void MuestraCambioContrasenia(bool bSeMuestra)
        {
            divCambioContrasenia.Visible = bSeMuestra;
            btnCambiarContrasenia.Visible = bSeMuestra;

            divMensaje.Visible = !bSeMuestra;
            btnIngresar.Visible = !bSeMuestra;

            if (bSeMuestra)
            {
                txtUsuario.Enabled = false;
                txtContrasenia.Enabled = false;
            }
        }
    }
}
