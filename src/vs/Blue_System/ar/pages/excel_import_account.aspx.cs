/*
 * Requires add rights, not just view rights, on account_list before the account import page opens
 * on the first request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class pages_excel_import_account : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if(!IsPostBack)
        {
            VerifyPermission((int)DEH.clsMain.enPages.account_list);
            if (!pageAdd)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
        }

    }
}
