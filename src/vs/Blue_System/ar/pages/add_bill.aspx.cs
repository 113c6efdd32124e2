/*
 * Serves the bill entry page and the AJAX page methods it calls for item lookups. Page_Load checks
 * the bill or bill-return permission. On the first GET it also caches the item balance table in
 * Session["item_balance"]. ProcessRequest_qty later filters that cached table, so it sees balances
 * as they stood when the page opened. Each web method checks view rights first and returns null if
 * they fail.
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
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Data.Linq;
using System.Data.SqlTypes;


public partial class pages_add_bill : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Skipped on postbacks and callbacks, so the permission check and the balance snapshot
        // happen once per page open.
        if (!IsPostBack && !IsCallback)
        {
            // A t of "1", or no t at all, checks Bills, and any other value of t checks
            // Bills_back.
            if (Request.QueryString["t"] != null)
                if (Request.QueryString["t"].ToString() == "1")
                    VerifyPermission((int)DEH.clsMain.enPages.Bills);
                else VerifyPermission((int)DEH.clsMain.enPages.Bills_back);
            else
                VerifyPermission((int)DEH.clsMain.enPages.Bills);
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
    public static string[] ProcessRequest_qty(string item_id_, string unit_name_, string curr_name_, string tr_type_, bool is_back_, string branch_id_,string b_tr_id,string item_date_,bool end_date_flag)
    {
        // Passes if either the bills page or the bill-return page grants view rights, and
        // otherwise the client gets null.
        if (!view_right((int)DEH.clsMain.enPages.Bills, (int)DEH.clsMain.enPages.Bills_back))
            return null;
        DB.fun db = mohaseb.ControlBase.define_db2();
        // For returns, the source transaction id b_tr_id is passed, and otherwise "0".
        double price = db.get_item_price(item_id_, curr_name_, int.Parse(tr_type_), is_back_, is_back_ ? b_tr_id : "0", int.Parse(tr_type_), unit_name_);
        double bal = 0;
        double all_item_bal = 0;

        string ser = "";
        string ser_text = "";
        int item_no;
        int.TryParse(item_id_, out item_no);
        string unit_name_sql = (unit_name_ ?? "").Replace("'", "''");
        // base_val is the unit's u_val factor, and every balance below is divided by it. For
        // example, a stored item_qty of 24 with u_val 12 gives 2. Quotes in the unit name were
        // doubled for the SQL literal.
        double base_val = double.Parse(db.excute_query("select a.u_val from unit_item a,units b where a.unit_id=b.id  and a.item_id=" + item_no + " and b.name='" + unit_name_sql + "' "));
        DataTable dt = HttpContext.Current.Session["item_balance"] as DataTable;
        DataRow[] dr;
        if (dt != null)
        {
            string bal_filter = string.Format("item_id={0} and br_id={1}", int.Parse(item_id_), int.Parse(branch_id_));
            dr = dt.Select(bal_filter);
            // bal and ser come from the first row with a positive quantity. If no row is positive,
            // they stay 0 and empty.
            foreach (DataRow row in dr)
            {
                if (double.Parse(row["item_qty"].ToString()) > 0)
                {
                    bal = double.Parse(row["item_qty"].ToString()) / base_val;
                    ser = (row["item_date"] != null && row["item_date"].ToString().Length > 0 ?
                        Convert.ToDateTime(row["item_date"]).ToString("yyyy-MM-dd") : "");
                    break;
                }
            }

            // This second pass sums every matching row, including zero and negative ones, into
            // all_item_bal. It also appends each row's date and raw, undivided quantity to
            // ser_text on its own line.
            dr = dt.Select(bal_filter);
            foreach (DataRow row in dr)
            {
                all_item_bal += double.Parse(row["item_qty"].ToString()) / base_val;
                ser_text += "\n(" + row["item_date"].ToString() + ")" + row["item_qty"].ToString();
            }
        }
        //-----get sales price
        double price_sales = db.get_item_price(item_id_, curr_name_, 2, is_back_, is_back_ ? b_tr_id : "0", 2, unit_name_);
        // d_tax stays -1 unless system setting "18" is "1". In that case def_tax is parsed, and a
        // failed parse leaves 0.
        double d_tax = -1;
        if (db.get_sys_conf("18") == "1")
            double.TryParse(db.def_tax, out d_tax);
        string barcode = db.excute_query("select COALESCE(a.barcode,'') barcode from unit_item a,units b  where a.unit_id=b.id and a.item_id=" + item_no + " and b.name='" + unit_name_sql + "'");
        // The caller reads these entries by position: price, unit balance, sales price, tax, total
        // balance, first positive date, per-date list, barcode.
        return new string[] { price.ToString(), bal.ToString(),price_sales.ToString(), d_tax.ToString(), all_item_bal.ToString(), ser, ser_text , barcode };

    }

    [WebMethod]
    public static string[] ProcessRequest_item_id(string item_name_)
    {
        if (!view_right((int)DEH.clsMain.enPages.Bills, (int)DEH.clsMain.enPages.Bills_back))
            return null;
        // A null or empty name returns null before any database call.
        if (item_name_ == null || item_name_.Length == 0)
            return null;
        DB.fun db = mohaseb.ControlBase.define_db2();
        return db.get_item_id(item_name_, HttpContext.Current.Session["comp_id"].ToString());
    }

    [WebMethod]
    public static IEnumerable ProcessRequest_units(int item_id_)
    {
        if (!view_right((int)DEH.clsMain.enPages.Bills, (int)DEH.clsMain.enPages.Bills_back))
            return null;
        return DataProvider.GetUnits(item_id_);
    }

    [WebMethod]
    public static IEnumerable ProcessRequest_end_date(int br_id_, int item_id_)
    {
        if (!view_right((int)DEH.clsMain.enPages.Bills, (int)DEH.clsMain.enPages.Bills_back))
            return null;
        return DataProvider.GetEnd_date(br_id_, item_id_);
    }
}
