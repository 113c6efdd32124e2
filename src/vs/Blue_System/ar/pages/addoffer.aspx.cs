/*
 * Serves the offer entry page and its AJAX item lookups under the Transactions permission. On the
 * first GET, Page_Load caches the item balance table in session. ProcessRequest_qty reads that
 * snapshot to return a price and a balance in the chosen unit.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web;
using mohaseb;
using System.Web.Services;
using System.Web.Script.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;


public partial class pages_add_offer : PageBase
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VerifyPermission((int)DEH.clsMain.enPages.Transactions);
            if (!pageView)
                Response.Redirect("../Account/Login.aspx?url=" + Server.UrlEncode(Request.Url.AbsoluteUri));
            Session["item_balance"] = DataProvider.GetItem_balance();
        }
    }
    protected void Page_PreInit(object sender, EventArgs e)
    {
        //You must specify the exact path of the Default.master
        Session["mobile"] = null;
        if (Request.Browser.IsMobileDevice)
        {
            this.MasterPageFile = "~/Main2.Master";
            Session["mobile"] = "1";
        }
    }

    [WebMethod]
    public static string[] ProcessRequest_qty(string item_id_, string unit_name_, string curr_name_, string tr_type_, bool is_back_, string branch_id_, string b_tr_id)
    {
        // Returns null when the user lacks Transactions view rights.
        if (!view_right((int)DEH.clsMain.enPages.Transactions))
            return null;
        DB.fun db = mohaseb.ControlBase.define_db2();
        // Unlike the bill page, the back-transaction id passed here is always "0".
        double price = db.get_item_price(item_id_, curr_name_, int.Parse(tr_type_), is_back_, "0", int.Parse(tr_type_), unit_name_);
        double bal = 0;
        int item_no;
        int.TryParse(item_id_, out item_no);
        // u_val converts stored quantities to the chosen unit, and quotes in the unit name are
        // doubled for the SQL literal.
        double base_val = double.Parse(db.excute_query("select a.u_val from unit_item a,units b where a.unit_id=b.id  and a.item_id=" + item_no + " and b.name='" + (unit_name_ ?? "").Replace("'", "''") + "' "));
        DataTable dt= HttpContext.Current.Session["item_balance"] as DataTable;
        if (dt != null)
        {
            // Only the first matching row is used, whatever its sign. For example, item_qty 30
            // with u_val 6 gives 5. No matching row, or no cached table, leaves 0.
            DataRow[] dr = dt.Select(string.Format("item_id={0} and br_id={1}", int.Parse(item_id_), int.Parse(branch_id_)));
            if (dr.Length > 0)
                bal = double.Parse(dr[0]["item_qty"].ToString()) / base_val;
        }
        // Two entries: price, then balance.
        return new string[] { price.ToString(), bal.ToString() };

    }

    [WebMethod]
    public static string[] ProcessRequest_item_id(string item_name_)
    {
        if (!view_right((int)DEH.clsMain.enPages.Transactions))
            return null;
        // A null or empty name returns null before touching the database.
        if (item_name_ == null || item_name_.Length == 0)
            return null;
        DB.fun db = mohaseb.ControlBase.define_db2();
        return db.get_item_id(item_name_, HttpContext.Current.Session["comp_id"].ToString());
    }

    [WebMethod]
    public static IEnumerable ProcessRequest_units(int item_id_)
    {
        if (!view_right((int)DEH.clsMain.enPages.Transactions))
            return null;
        return DataProvider.GetUnits(item_id_);
    }
}
