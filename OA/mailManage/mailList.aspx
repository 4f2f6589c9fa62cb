<%@ Page Language="C#" AutoEventWireup="true" CodeFile="mailList.aspx.cs" Inherits="mailManage_mailList" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>邮件列表</title>
    <link rel="stylesheet" type="text/css" href="../CSS/CSS.css" />
</head>
<body style="background-image: url(../image/rightFrame.gif)">
    <form id="form1" runat="server">
    <div>
        <asp:GridView ID="GridView1" runat="server" AllowPaging="True" PageSize="5" AutoGenerateColumns="False"
            CellPadding="4" Font-Size="Small" Width="610px" BackColor="White" BorderColor="#3366CC"
            BorderStyle="None" BorderWidth="1px" OnRowDeleting="GridView1_RowDeleting"
            OnPageIndexChanging="GridView1_PageIndexChanging">
            <PagerSettings FirstPageText="第一页" LastPageText="最后一页" NextPageText="下一页"
                PreviousPageText="上一页" Mode="NextPreviousFirstLast" />
            <Columns>
                <asp:BoundField DataField="mailSender" HeaderText="发件人" />
                <asp:BoundField DataField="mailAccepter" HeaderText="收件人" />
                <asp:BoundField DataField="mailTitle" HeaderText="标题" />
                <asp:BoundField DataField="mailTime" HeaderText="时间" />
                <asp:BoundField DataField="mailContent" HeaderText="内容" />
                <asp:CommandField HeaderText="删除" ShowDeleteButton="True" />
            </Columns>
            <RowStyle BackColor="White" ForeColor="#003399" />
            <PagerStyle BackColor="#99CCCC" ForeColor="#003399" HorizontalAlign="Right" />
            <HeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
        </asp:GridView>
    </div>
    </form>
</body>
</html>
