/*
 * Print page that, on the first request, needs add_daily view rights and otherwise redirects to
 * login with a return URL.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using mohaseb;

public partial class pages_print_daily : PageBase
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
}
