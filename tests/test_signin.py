import requests

from conftest import URL, get, sign_in


def test_index_frame_opens():
    assert get(requests.Session(), "/indexFrame/Default.aspx").status_code == 200


def test_sign_in_reaches_welcome_and_departments():
    s = requests.Session()
    r = sign_in(s)
    assert r.url == URL + "/welcomeHome.aspx"
    assert "admin" in r.text
    r = get(s, "/BaseInfo/EditDept.aspx")
    assert 'id="GridView1"' in r.text and "login.htm" not in r.text


def test_wrong_password_or_empty_name_is_refused():
    for name, passwd in (("admin", "wrong"), ("", "")):
        s = requests.Session()
        r = sign_in(s, name, passwd)
        assert "alert(" in r.text and "login.htm" in r.text
        assert "ID" not in s.cookies
        r = get(s, "/BaseInfo/EditDept.aspx")
        assert "login.htm" in r.text and 'id="GridView1"' not in r.text


def test_request_without_form_goes_to_login():
    r = get(requests.Session(), "/Default.aspx")
    assert r.url == URL + "/login.htm"
