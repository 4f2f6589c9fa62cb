from conftest import db, get, postback, server_connections


def add_notices():
    with db() as c:
        c.execute("DELETE FROM notice")
        c.executemany("INSERT INTO notice (noticeTitle, noticeContent, noticeTime, noticePerson, name)"
                      " VALUES (?, ?, ?, ?, ?)",
                      [("older notice", "first content", "2024-03-05 09:30:00", "admin", "n1"),
                       ("<b>newer</b> notice", "second content", "2024-04-06 10:00:00", "admin", "n2")])


def notices():
    return [row[0] for row in db().execute("SELECT name FROM notice ORDER BY noticeID")]


def test_noticelist_shows_newest_first_with_date_and_encoded_title(user):
    add_notices()
    text = get(user, "/BaseInfo/noticeList.aspx").text
    assert text.index("&lt;b&gt;newer&lt;/b&gt; notice") < text.index("older notice")
    assert "2024-04-06" in text and "2024-03-05" in text and "<b>newer" not in text


def test_noticelist_delete_button_deletes_that_notice(user):
    add_notices()
    page = get(user, "/BaseInfo/noticeList.aspx")
    connections = server_connections()
    r = postback(user, page, **{"DataList1$ctl00$btnDel": "删　除"})
    assert "删除成功！" in r.text and notices() == ["n1"]
    assert server_connections() <= connections
    assert "older notice" in r.text and "newer" not in r.text


def test_lowercase_noticelist_deletes_by_name(user):
    add_notices()
    page = get(user, "/BaseInfo/noticelist.aspx")
    r = postback(user, page, "GridView1", "Delete$1")
    assert r.status_code == 200 and notices() == ["n2"]
    assert "n2" in r.text and "older notice" not in r.text
