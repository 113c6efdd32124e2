using System.Data;
using Npgsql;

namespace DB
{
    /// <summary>
    /// Each query opens a fresh connection from the stored string, so nothing is held between
    /// calls.
    /// </summary>
    public class fun
    {
        string conn;

        public fun(string conn)
        {
            this.conn = conn;
        }

        public DataTable get_table(string sql)
        {
            DataTable dt = new DataTable();
            // Fill opens and closes the connection itself, and the using disposes it even when
            // Fill throws.
            using (NpgsqlConnection con = new NpgsqlConnection(conn))
                new NpgsqlDataAdapter(sql, con).Fill(dt);
            return dt;
        }

        // first column of the first row, "" when none
        public string excute_query(string sql)
        {
            DataTable dt = get_table(sql);
            // A null first cell also gives "", since DBNull prints empty.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        public string get_sys_conf(string id)
        {
            // An id with no row in sys_conf gives "".
            return excute_query("select value from sys_conf where id='" + id.Replace("'", "''") + "'");
        }

        public string def_tax
        {
            get { return get_sys_conf("def_tax"); }
        }

        // {id, name} of the item of that name in the company, null when none
        public string[] get_item_id(string item_name, string comp_id)
        {
            // int.Parse throws on a comp_id that is not a whole number, before any query runs.
            // Only the first match is returned when names repeat.
            DataTable dt = get_table("select id,name from items where name='" + item_name.Replace("'", "''") + "' and comp_id=" + int.Parse(comp_id));
            if (dt.Rows.Count == 0)
                return null;
            return new string[] { dt.Rows[0]["id"].ToString(), dt.Rows[0]["name"].ToString() };
        }

        // a return (is_back, b_tr_id not "0"): the price on that unit's line of the original bill;
        // else the buy (price_type 1) or sale price of the unit, in currency curr_name
        public double get_item_price(string item_id, string curr_name, int tr_type, bool is_back, string b_tr_id, int price_type, string unit_name)
        {
            // This shared filter joins the item's row to the unit of that name, for both branches
            // below.
            string item_unit = " a.item_id=" + int.Parse(item_id) + " and a.unit_id=b.id and b.name='" + (unit_name ?? "").Replace("'", "''") + "'";
            string price;
            // A b_tr_id of "0" means there is no original bill, so the price list is used instead.
            if (is_back && b_tr_id != "0")
                price = excute_query("select a.price from bill_items a,units b where a.tr_type=" + tr_type + " and a.tr_id=" + int.Parse(b_tr_id) + " and" + item_unit);
            else
                price = excute_query("select a." + (price_type == 1 ? "buy_price" : "sale_price") + "/COALESCE((select rate from currencies where name='" + (curr_name ?? "").Replace("'", "''") + "'),1) from unit_item a,units b where" + item_unit);
            double d = 0;
            // Text that does not parse, including the "" for no row, gives 0.
            double.TryParse(price, out d);
            return d;
        }
    }
}
