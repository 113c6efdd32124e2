/*
 * Signs a user in by finding the user row whose name and password match, storing its id and
 * company in the session, then redirecting to a same-host url target or showing a confirmation.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

public partial class Account_Login : System.Web.UI.Page
{
    protected TextBox user_name, password;
    protected Label msg;

    protected void login_Click(object sender, EventArgs e)
    {
        // Quotes are doubled inside the SQL literals; crypt salted with the stored hash reproduces
        // it only for the right password.
        DataTable dt = mohaseb.ControlBase.define_db2().get_table("select id,comp_id from users where user_name='" + user_name.Text.Replace("'", "''") + "' and password=crypt('" + password.Text.Replace("'", "''") + "', password)");
        if (dt.Rows.Count == 0)
        {
            msg.Text = "اسم المستخدم أو كلمة المرور غير صحيحة";
            return;
        }
        Session["user_id"] = dt.Rows[0]["id"];
        Session["comp_id"] = dt.Rows[0]["comp_id"];
        Uri url;
        // A relative url resolves against the current request; the authority check keeps redirects
        // on this host and port.
        if (Request.QueryString["url"] != null && Uri.TryCreate(Request.Url, Request.QueryString["url"], out url) && url.Authority == Request.Url.Authority)
            Response.Redirect(url.AbsoluteUri);
        msg.Text = "تم تسجيل الدخول";
    }
}
