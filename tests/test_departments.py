import re

from conftest import db, get, postback, server_connections


def dept_names():
    return [row[0] for row in db().execute("SELECT deptName FROM dept ORDER BY deptID")]


def add_dept(name, memo="memo"):
    with db() as c:
        c.execute("INSERT INTO dept (deptName, memo) VALUES (?, ?)", (name, memo))
        return c.execute("SELECT max(deptID) FROM dept").fetchone()[0]


def test_checkdept_lists_seven_departments_on_two_pages(user):
    with db() as c:
        c.execute("DELETE FROM dept")  # the members' department stays
    for i in range(7 - len(dept_names())):
        add_dept("部门%d" % i, "描述%d" % i)
    names = dept_names()
    page = get(user, "/BaseInfo/checkdept.aspx")
    assert all(n in page.text for n in names[:6]) and names[6] not in page.text
    r = postback(user, page, "GridView1", "Page$Next")
    assert names[6] in r.text and names[0] not in r.text


def test_editdept_page_deletes_empty_department_and_keeps_one_with_members(user):
    add_dept("临时部")
    page = get(user, "/BaseInfo/EditDept.aspx")
    connections = server_connections()
    r = postback(user, page, "GridView1", "Delete$%d" % dept_names().index("临时部"))
    assert "删除成功!" in r.text and "临时部" not in dept_names()
    page = get(user, "/BaseInfo/EditDept.aspx")
    r = postback(user, page, "GridView1", "Delete$%d" % dept_names().index("办公室"))
    assert r.status_code == 200 and "该部门中尚有成员" in r.text
    assert "办公室" in dept_names()
    assert server_connections() <= connections


def test_updatedept_saves_name_and_description(user):
    dept_id = add_dept("旧名称", "旧描述")
    page = get(user, "/BaseInfo/updateDept.aspx?id=%d" % dept_id)
    save = re.search(r'name="([^"]+)" value="保存"', page.text).group(1)
    r = postback(user, page, save, **{"DetailsView1$ctl01": "新名称", "DetailsView1$ctl02": "新描述"})
    assert r.status_code == 200
    assert db().execute("SELECT deptName, memo FROM dept WHERE deptID = ?", (dept_id,)).fetchone() == ("新名称", "新描述")


def test_lowercase_editdept_deletes_by_name(user):
    add_dept("待删部")
    page = get(user, "/BaseInfo/editdept.aspx")
    r = postback(user, page, "GridView1", "Delete$%d" % dept_names().index("待删部"))
    assert r.status_code == 200 and "<td>待删部</td>" not in r.text
    assert "待删部" not in dept_names() and "办公室" in r.text
