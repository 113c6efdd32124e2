using System.Collections;
using System.Data;
using System.Linq;

public class DataProvider
{
    // the item's units {id, name}, smallest first
    public static IEnumerable GetUnits(int item_id)
    {
        // Sorting on u_val gives the smallest-first order, and units with no unit_item row for the
        // item are left out.
        return mohaseb.ControlBase.define_db2().get_table("select b.id,b.name from unit_item a,units b where a.unit_id=b.id and a.item_id=" + item_id + " order by a.u_val").Rows.Cast<DataRow>().Select(r => new { id = r["id"], name = r["name"] });
    }

    // expiry dates of the item's stock at the branch, earliest first
    public static IEnumerable GetEnd_date(int br_id, int item_id)
    {
        // Dates come back as YYYY-MM-DD text. Lots with no stock or no date are skipped, and one
        // date can repeat across lots.
        return mohaseb.ControlBase.define_db2().get_table("select to_char(item_date,'YYYY-MM-DD') from item_balance where item_qty>0 and item_date is not null and br_id=" + br_id + " and item_id=" + item_id + " order by item_date").Rows.Cast<DataRow>().Select(r => r[0]);
    }

    // Session["item_balance"] of the bill and offer pages: one row per stock lot
    public static DataTable GetItem_balance()
    {
        // Ties on date fall back to id, so the lot order is fixed. PostgreSQL sorts undated lots
        // last.
        return mohaseb.ControlBase.define_db2().get_table("select item_id,br_id,item_qty,item_date from item_balance order by item_date,id");
    }
}
