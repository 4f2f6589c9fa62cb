import re

import pytest
import requests

from conftest import db, get, postback, sign_in


@pytest.fixture(scope="module")
def bob():
    """A second employee with a password, which no page can give."""
    with db() as c:
        c.execute("DELETE FROM employee WHERE name = 'bob'")
        c.execute("INSERT INTO employee (name, passwd, dept) VALUES ('bob', 'pw', '')")
    s = requests.Session()
    sign_in(s, "bob", "pw")
    return s


def send(session, to, title, content="content"):
    page = get(session, "/mailManage/sendmail.aspx")
    return postback(session, page, btnSend="发　送", ddlName=to, TextBox1=title, TextBox2=content)


def test_mail_shows_in_recipients_received_and_senders_sent_list(user, bob):
    with db() as c:
        c.execute("DELETE FROM mail")
    r = send(user, "bob", "meeting at ten", "it's on\nfloor 2")
    assert "邮件发送成功" in r.text
    assert "meeting at ten" in get(bob, "/mailManage/mailList.aspx?id=1").text
    assert "meeting at ten" in get(user, "/mailManage/mailList.aspx").text
    assert "meeting at ten" not in get(user, "/mailManage/mailList.aspx?id=1").text
    assert "meeting at ten" not in get(bob, "/mailManage/mailList.aspx").text


def test_deleting_a_mail_removes_it(user, bob):
    with db() as c:
        c.execute("DELETE FROM mail")
    send(user, "bob", "to be deleted")
    page = get(bob, "/mailManage/mailList.aspx?id=1")
    r = postback(bob, page, "GridView1", "Delete$0")
    assert r.status_code == 200 and "to be deleted" not in r.text
    assert db().execute("SELECT count(*) FROM mail").fetchone()[0] == 0


def test_long_list_pages(user, bob):
    with db() as c:
        c.execute("DELETE FROM mail")
    for i in range(6):
        send(user, "bob", "paged mail %d" % i)
    page = get(bob, "/mailManage/mailList.aspx?id=1")
    assert "paged mail 4" in page.text and "paged mail 5" not in page.text
    r = postback(bob, page, "GridView1", "Page$Next")
    assert "paged mail 5" in r.text and "paged mail 0" not in r.text


def test_clear_button_empties_title_and_content(user):
    page = get(user, "/mailManage/sendmail.aspx")
    r = postback(user, page, Button2="清　空", ddlName="admin", TextBox1="draft title", TextBox2="draft body")
    assert "draft title" not in r.text and "draft body" not in r.text
    assert re.search(r'name="TextBox1"[^>]*value="draft', r.text) is None


def test_refused_send_says_network_failure(user):
    with db() as c:
        c.execute("CREATE TRIGGER refuse_mail BEFORE INSERT ON mail BEGIN SELECT RAISE(ABORT, 'refused'); END")
    try:
        r = send(user, "admin", "never stored")
    finally:
        with db() as c:
            c.execute("DROP TRIGGER refuse_mail")
    assert "网络故障，文件传送失败！" in r.text and "邮件发送成功" not in r.text
