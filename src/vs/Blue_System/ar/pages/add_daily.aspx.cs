/*
 * Lets only users with add_daily view rights open the page on the first request, and uses the
 * mobile master page on mobile browsers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class pages_add_daily : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VerifyPermission((int)DEH.clsMain.enPages.add_daily);
            if (!pageView)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
        }

    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        //You must specify the exact path of the Default.master
        Session["mobile"] = null;
        // Session["mobile"] is reset on each request and becomes "1" only for mobile devices, and
        // the master page must be set during PreInit.
        if (Request.Browser.IsMobileDevice)
        {
            this.MasterPageFile = "~/Main2.Master";
            Session["mobile"] = "1";
        }
    }
}
