<%@ Page Language="C#" AutoEventWireup="true" CodeFile="sendmail.aspx.cs" Inherits="mailManage_sendmail" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>发送邮件</title>
    <link rel="stylesheet" type="text/css" href="../CSS/CSS.css" />
</head>
<body class="css" style="background-image: url(../image/rightFrame.gif)">
    <form id="form1" runat="server">
    <div>
        <table>
            <tr>
                <td>收件人：</td>
                <td><asp:DropDownList ID="ddlName" runat="server" CssClass="InputCss" Width="140px"></asp:DropDownList></td>
            </tr>
            <tr>
                <td>标　题：</td>
                <td><asp:TextBox ID="TextBox1" runat="server" CssClass="InputCss" Width="400px"></asp:TextBox></td>
            </tr>
            <tr>
                <td>内　容：</td>
                <td><asp:TextBox ID="TextBox2" runat="server" CssClass="InputCss" TextMode="MultiLine" Rows="10" Width="400px"></asp:TextBox></td>
            </tr>
            <tr>
                <td align="center" colspan="2">
                    <asp:Button ID="btnSend" runat="server" Text="发　送" CssClass="blueButtonCss" OnClick="btnSend_Click" />
                    <asp:Button ID="Button2" runat="server" Text="清　空" CssClass="blueButtonCss" OnClick="Button2_Click" />
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
