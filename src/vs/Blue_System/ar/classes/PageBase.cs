using System.Data;
using System.Web;

public class PageBase : System.Web.UI.Page
{
    protected bool pageView, pageAdd;

    // the signed-in user's view and add rights on page_id; no user or no row: neither
    public void VerifyPermission(int page_id)
    {
        // Reset first, so a call that finds no user or no row never keeps rights from an earlier
        // call.
        pageView = pageAdd = false;
        if (Session["user_id"] == null)
            return;
        DataTable dt = mohaseb.ControlBase.define_db2().get_table("select page_view,page_add from permissions where user_id=" + Session["user_id"] + " and page_id=" + page_id);
        if (dt.Rows.Count > 0)
        {
            // These casts throw if either column is null in the matched row.
            pageView = (bool)dt.Rows[0]["page_view"];
            pageAdd = (bool)dt.Rows[0]["page_add"];
        }
    }

    // whether the signed-in user may view any of the pages: the pages' static methods ask it, as no page load runs before them
    protected static bool view_right(params int[] page_ids)
    {
        object user_id = HttpContext.Current.Session["user_id"];
        // True when any one of the listed pages grants view. With no user, or no matching row, the
        // answer is false.
        return user_id != null && mohaseb.ControlBase.define_db2().excute_query("select 1 from permissions where page_view and user_id=" + user_id + " and page_id in (" + string.Join(",", page_ids) + ")") == "1";
    }
}
