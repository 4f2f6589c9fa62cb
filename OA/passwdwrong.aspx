<%@ Page Language="C#" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>核对口令</title>
</head>
<body>
    <p>口令错误！</p>
    <a href="passwdcheck.aspx">返回</a>
</body>
</html>
