/*
 * Lets only users with report_other_template view rights open the page on the first request, and
 * redirects the rest to login.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class pages_report_other_template : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if(!IsPostBack)
        {
            VerifyPermission((int)DEH.clsMain.enPages.report_other_template);
            if (!pageView)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
        }

    }
}
