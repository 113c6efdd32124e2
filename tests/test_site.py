# The site over HTTP as a browser uses it; run after start.sh (README).
import glob, os, re, subprocess
import pytest, requests

SITE = "http://127.0.0.1:8090/"
NOKIA = "Nokia6300/2.0 (05.00) Profile/MIDP-2.0 Configuration/CLDC-1.1"


def psql(*args):
    return subprocess.run(["psql", "-qtA", "-h", "127.0.0.1", "-U", "blue_system", "blue_system", *args], check=True, capture_output=True, text=True, env=dict(os.environ, PGPASSWORD="blue_system")).stdout


psql("-f", os.path.join(os.path.dirname(__file__), "data.sql"))


def sign_in(user, password, page="Account/Login.aspx"):
    s = requests.Session()
    form = s.get(SITE + page)
    fields = dict(re.findall(r'name="(__\w+)" id="\w+" value="([^"]*)"', form.text), user_name=user, password=password, login="دخول")
    return s, s.post(form.url, data=fields)


def method(s, page, name, **args):
    r = s.post(SITE + "pages/" + page + "/" + name, json=args)
    assert r.status_code == 200, r.text
    return r.json()["d"]


@pytest.fixture(scope="module")
def admin():
    return sign_in("admin", "admin")[0]


def test_signed_out_page_sends_to_sign_in_with_its_url():
    r = requests.get(SITE + "pages/items.aspx")
    assert r.url == SITE + "Account/Login.aspx?url=http%3a%2f%2f127.0.0.1%3a8090%2fpages%2fitems.aspx"
    assert "تسجيل الدخول" in r.text


def test_sign_in_goes_back_to_the_page_and_a_wrong_password_signs_nobody_in():
    s, r = sign_in("admin", "admin", "pages/report_move.aspx")
    assert r.url == SITE + "pages/report_move.aspx" and "<h1>تقرير التحويلات</h1>" in r.text
    for user, password in (("admin", "wrong"), ("", "")):
        s, r = sign_in(user, password, "pages/report_move.aspx")
        assert "غير صحيحة" in r.text
        assert "Login.aspx" in s.get(SITE + "pages/report_move.aspx").url
    assert "تم تسجيل الدخول" in sign_in("admin", "admin")[1].text
    assert "تم تسجيل الدخول" in sign_in("admin", "admin", "Account/Login.aspx?url=http%3a%2f%2fexample.invalid%2f")[1].text
    assert "admin" not in psql("-c", "select password from users where user_name='admin'")


def test_admin_opens_every_page(admin):
    for page in glob.glob(os.path.join(os.path.dirname(__file__), "../src/vs/Blue_System/ar/pages/*.aspx")):
        r = admin.get(SITE + "pages/" + os.path.basename(page))
        assert r.status_code == 200 and r.url.endswith(os.path.basename(page)) and "<h1>" in r.text, page


def test_a_user_without_the_right_is_sent_to_sign_in():
    s = sign_in("viewer", "viewer")[0]
    for page in ("account_tree2.aspx", "add_bill.aspx", "add_bill.aspx?t=1"):
        assert s.get(SITE + "pages/" + page).url.endswith(page)
    for page in ("excel_import_account.aspx", "others.aspx", "add_bill.aspx?t=2", "items.aspx"):
        assert "Account/Login.aspx?url=" in s.get(SITE + "pages/" + page).url, page


def test_contact_us_opens_for_anyone():
    assert "<h1>اتصل بنا</h1>" in requests.get(SITE + "pages/contact_us.aspx").text


def test_a_mobile_browser_gets_main2(admin):
    assert '<body id="main">' in admin.get(SITE + "pages/items.aspx").text
    assert '<body id="main2">' in admin.get(SITE + "pages/items.aspx", headers={"User-Agent": NOKIA}).text
    assert '<body' in admin.get(SITE + "pages/print_cost.aspx", headers={"User-Agent": NOKIA}).text


def test_item_lookup_finds_the_item_of_the_users_company(admin):
    assert method(admin, "add_bill.aspx", "ProcessRequest_item_id", item_name_="سكر") == ["900", "سكر"]
    assert method(admin, "addoffer.aspx", "ProcessRequest_item_id", item_name_="ملح") is None
    assert method(admin, "add_bill.aspx", "ProcessRequest_item_id", item_name_="لا يوجد") is None


def test_units_smallest_first(admin):
    assert method(admin, "addoffer.aspx", "ProcessRequest_units", item_id_=900) == [{"id": 900, "name": "كيس"}, {"id": 901, "name": "كرتونة"}]


def test_bill_qty_prices_balances_tax_and_return_price():
    admin = sign_in("admin", "admin")[0]
    admin.get(SITE + "pages/add_bill.aspx")
    args = dict(item_id_="900", unit_name_="كرتونة", curr_name_="USD", tr_type_="1", is_back_=False, branch_id_="1", b_tr_id="0", item_date_="", end_date_flag=False)
    d = method(admin, "add_bill.aspx", "ProcessRequest_qty", **args)
    assert d[:6] == ["4.5", "3", "6.25", "15", "5", "2027-03-01"] and d[7] == "B10"
    assert ")0\n(" in d[6] and d[6].endswith(")20")
    psql("-c", "update sys_conf set value='0' where id='18'")
    try:
        d = method(admin, "add_bill.aspx", "ProcessRequest_qty", **dict(args, is_back_=True, b_tr_id="77"))
    finally:
        psql("-c", "update sys_conf set value='1' where id='18'")
    assert d[0] == "16" and d[3] == "-1"
    assert method(requests.Session(), "add_bill.aspx", "ProcessRequest_qty", **args) is None


def test_offer_qty_price_in_an_unlisted_currency_and_balance():
    admin = sign_in("admin", "admin")[0]
    admin.get(SITE + "pages/addoffer.aspx")
    args = dict(item_id_="900", unit_name_="كرتونة", curr_name_="SAR", tr_type_="2", is_back_=False, branch_id_="2", b_tr_id="0")
    assert method(admin, "addoffer.aspx", "ProcessRequest_qty", **args) == ["25", "5"]
    assert method(sign_in("viewer", "viewer")[0], "addoffer.aspx", "ProcessRequest_qty", **args) is None


def test_end_dates_in_stock_at_the_branch(admin):
    assert method(admin, "add_bill.aspx", "ProcessRequest_end_date", br_id_=1, item_id_=900) == ["2027-03-01", "2027-06-01"]
