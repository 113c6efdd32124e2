namespace DEH
{
    public class clsMain
    {
        // page ids of the permissions table; the pages also pass the ids 1 and 2 themselves
        public enum enPages { account_list = 3, add_daily, add_open_tr, Bills, Bills_back, cash_search, check_list, item_list, other_conf, report_item_move, report_other_template, Transactions, transfer_list }
    }
}
