"""Helpers for the tests: they speak HTTP to the running site (site.sh test) as a browser would."""
import html
import os
import re
import sqlite3

import pytest
import requests

URL = os.environ.get("SITE_URL", "http://127.0.0.1:8080")
TIMEOUT = 180


def utf8(response):
    response.encoding = "utf-8"
    return response


def get(session, path, **kw):
    return utf8(session.get(URL + path, timeout=TIMEOUT, **kw))


def postback(session, page, target="", argument="", files=None, **fields):
    """Posts a Web Forms postback from the response `page`, with its hidden fields and `fields`."""
    data = {name: html.unescape(value) for name, value in
            re.findall(r'<input type="hidden" name="([^"]+)" id="[^"]*" value="([^"]*)"', page.text)}
    data.update(__EVENTTARGET=target, __EVENTARGUMENT=argument)
    data.update(fields)
    return utf8(session.post(page.url, data=data, files=files, timeout=TIMEOUT))


def sign_in(session, name="admin", passwd="admin"):
    return utf8(session.post(URL + "/Default.aspx", data={"name": name, "passwd": passwd}, timeout=TIMEOUT))


def server_connections():
    """The open connections to the SQL Server stand-in (port 1433): a pooled connection that is closed is reused."""
    lines = [line.split() for name in ("/proc/net/tcp", "/proc/net/tcp6") for line in open(name).readlines()[1:]]
    return sum(1 for f in lines if f[1].endswith(":0599") and f[3] == "01")


def db():
    path = os.environ.get("SITE_DB", os.path.join(os.path.dirname(__file__), "..", "run", "Sql_OA.db"))
    return sqlite3.connect(path, isolation_level=None, timeout=30)


@pytest.fixture
def user():
    s = requests.Session()
    sign_in(s)
    return s
