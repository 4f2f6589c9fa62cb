<%@ Page Language="C#" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>欢迎</title>
    <link rel="stylesheet" type="text/css" href="CSS/CSS.css" />
</head>
<body class="css" style="background-image: url(image/rightFrame.gif)">
    <p>欢迎使用办公自动化系统，<%= Server.HtmlEncode(Convert.ToString(Session["name"])) %>！</p>
    <ul>
        <li><a href="mailManage/mailList.aspx?id=1">收到的邮件</a></li>
        <li><a href="mailManage/mailList.aspx">发出的邮件</a></li>
        <li><a href="mailManage/sendmail.aspx">发送邮件</a></li>
        <li><a href="BaseInfo/checkdept.aspx">查看部门</a></li>
        <li><a href="BaseInfo/EditDept.aspx">管理部门</a></li>
        <li><a href="BaseInfo/editdept.aspx">删除部门</a></li>
        <li><a href="BaseInfo/noticeList.aspx">公告列表</a></li>
        <li><a href="BaseInfo/noticelist.aspx">管理公告</a></li>
        <li><a href="BaseInfo/editEmployee.aspx">管理员工</a></li>
        <li><a href="BaseInfo/addEmployee.aspx">添加员工</a></li>
        <li><a href="passwdcheck.aspx">核对口令</a></li>
    </ul>
</body>
</html>
