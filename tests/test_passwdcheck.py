import requests

from conftest import URL, get, postback


def test_right_and_wrong_password(user):
    page = get(user, "/passwdcheck.aspx")
    assert postback(user, page, Button1="login", TextBox2="admin").url == URL + "/passwdequal.aspx"
    page = get(user, "/passwdcheck.aspx")
    assert postback(user, page, Button1="login", TextBox2="nope").url == URL + "/passwdwrong.aspx"


def test_without_sign_in_login_goes_to_default(user):
    s = requests.Session()
    page = get(s, "/passwdcheck.aspx")
    r = postback(s, page, Button1="login", TextBox2="admin")
    assert r.history[0].headers["Location"].endswith("/Default.aspx")
    user.cookies.pop("ASP.NET_SessionId")  # the session ends; the browser keeps its other cookies
    page = get(user, "/passwdcheck.aspx")
    r = postback(user, page, Button1="login", TextBox2="admin")
    assert r.history[0].headers["Location"].endswith("/Default.aspx")


def test_cancel_goes_to_welcome(user):
    page = get(user, "/passwdcheck.aspx")
    assert postback(user, page, Button2="cancel").url == URL + "/welcomeHome.aspx"
