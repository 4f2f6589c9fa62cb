import html
import re

from conftest import db, get, postback

FIELDS = dict(txtEName="张三", dlSex="女性", txtEBrith="1990-02-03", txtELearn="硕士", txtPost="工程师",
              dlDept="办公室", dlJop="秘书", txtTel="010-87654321", txtAddress="上海", txtEmail="zs@oa.local",
              dlState="在职")


def employees():
    return [row[0] for row in db().execute("SELECT name FROM employee ORDER BY ID")]


def add(user, **changes):
    page = get(user, "/BaseInfo/addEmployee.aspx")
    return postback(user, page, btnSave="保　存", **dict(FIELDS, **changes))


def test_added_employee_shows_in_edit_list(user):
    r = add(user, txtEName="王五")
    assert "员工添加成功" in r.text
    assert "<td>王五</td>" in get(user, "/BaseInfo/editEmployee.aspx").text
    assert db().execute("SELECT dept FROM employee WHERE name = '王五'").fetchone()[0] == "办公室"


def test_invalid_fields_add_nothing(user):
    before = employees()
    for changes in ({"txtEName": ""}, {"txtEBrith": "not a date"}, {"txtTel": "12-ab"}):
        r = add(user, **changes)
        assert r.status_code == 200 and "员工添加成功" not in r.text
    assert employees() == before


def test_cancel_empties_the_text_boxes(user):
    page = get(user, "/BaseInfo/addEmployee.aspx")
    r = postback(user, page, btnCancel="重　填", **FIELDS)
    assert "zs@oa.local" not in r.text and "010-87654321" not in r.text


def test_upload_shows_in_image(user):
    page = get(user, "/BaseInfo/addEmployee.aspx")
    r = postback(user, page, btnGoUp="上传", files={"File1": ("face.gif", b"GIF89a", "image/gif")}, **FIELDS)
    assert re.search(r'<img id="Image1" src="../upload/face.gif"', r.text)
    assert get(user, "/upload/face.gif").content == b"GIF89a"


def test_department_list_names_each_department_once(user):
    with db() as c:
        c.execute("INSERT INTO dept (deptName, memo) VALUES ('无人部', '')")
    add(user, txtEName="孙八")  # a second member of 办公室
    page = get(user, "/BaseInfo/addEmployee.aspx").text
    options = re.findall(r'<option value="([^"]*)"', re.search(r'<select name="dlDept".*?</select>', page, re.S).group(0))
    assert sorted(options) == sorted(row[0] for row in db().execute("SELECT deptName FROM dept"))


def test_update_employee_saves_phone_address_and_chosen_sex(user):
    add(user, txtEName="赵六", dlSex="男性")
    emp_id = db().execute("SELECT ID FROM employee WHERE name = '赵六'").fetchone()[0]
    page = get(user, "/BaseInfo/updateEmployee.aspx?id=%d" % emp_id)
    page = postback(user, page, "Employeepage", "Edit$0")
    fields = {name: html.unescape(value) for value, name in
              re.findall(r'value="([^"]*)" name="(Employeepage\$ctl02\$TextBox\d)"', page.text)}
    fields.update(re.findall(r'name="(Employeepage\$ctl02\$\w+)" value="(\w+)" checked', page.text))
    fields.update({"Employeepage$ctl02$TextBox6": "021-11112222", "Employeepage$ctl02$TextBox7": "广州",
                   "Employeepage$ctl02$sex": "RadioButton2"})
    r = postback(user, page, "Employeepage$ctl02$ctl00", **fields)
    assert "编辑成功" in r.text
    assert db().execute("SELECT name, sex, tel, address, state FROM employee WHERE ID = ?", (emp_id,)).fetchone() == \
        ("赵六", "女性", "021-11112222", "广州", "在职")


def test_delete_from_edit_list_removes_employee(user):
    add(user, txtEName="钱七")
    page = get(user, "/BaseInfo/editEmployee.aspx")
    r = postback(user, page, "GridView1", "Delete$%d" % employees().index("钱七"))
    assert r.status_code == 200 and "钱七" not in r.text and "钱七" not in employees()
    assert "<td>admin</td>" in r.text
