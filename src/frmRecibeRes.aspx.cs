/*
 * Reads a posted "pol" form value and, when it carries the code "001", calls
 * ActualizaDomiciliacion on the quotation client for the named policy. In every case it answers
 * with a script that closes the browser window.
 */
using System;
using JALBETIA.Comunicacion;
using JALBETIA.Comunicacion.Cotizacion;
using JALBETIA.Comunicacion.WCF_Cotizacion;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

namespace JALBETIA.Web
{
    public partial class frmRecibeRes : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string sExt = System.Web.HttpContext.Current.Request.Form["pol"];

            if (sExt != null)
            {
                // Example: "12345-001" splits into "12345" as the policy number and "001" as the
                // code; with no dash the code is null and no call is made.
                var words = new List<string>(sExt.Split('-'));
                var numeroPoliza = words.FirstOrDefault();
                string codigo = words.ElementAtOrDefault(1);

                if (codigo=="001")
                {
                    oReqPoliza objReq = new oReqPoliza();
                    ICotizacion clientC = JALBETIA.Comunicacion.Cotizacion.Cotizacion.GetClient();

                    objReq.NumeroPoliza = numeroPoliza;

                    clientC.ActualizaDomiciliacion(objReq);
                }               
            }
            Response.Write("<script>window.close();</script>");
        }
    }
}
