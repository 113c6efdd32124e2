/*
 * Opens the bills report only for users with view rights on the first request, and picks a mobile
 * master page when needed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class pages_report_bills : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if(!IsPostBack)
        {
            // A t of "1", or no t, checks Bills, and any other value of t checks Bills_back.
            if(Request.QueryString["t"]!=null)
                if(Request.QueryString["t"].ToString()=="1")
                    VerifyPermission((int)DEH.clsMain.enPages.Bills);
                else VerifyPermission((int)DEH.clsMain.enPages.Bills_back);
            else
                VerifyPermission((int)DEH.clsMain.enPages.Bills);
            if (!pageView)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
        }

    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        //You must specify the exact path of the Default.master
        Session["mobile"] = null;
        // The session mobile flag is reset each request and becomes "1" only for mobile browsers.
        if (Request.Browser.IsMobileDevice)
        {
            this.MasterPageFile = "~/Main2.Master";
            Session["mobile"] = "1";
        }
    }
}
