<%@ Page Language="C#" AutoEventWireup="true" CodeFile="noticelist.aspx.cs" Inherits="BaseInfo_noticelist" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>管理公告</title>
    <link rel="stylesheet" type="text/css" href="../CSS/CSS.css" />
</head>
<body style="background-image: url(../image/rightFrame.gif)">
    <form id="form1" runat="server">
    <div>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" CellPadding="4" Width="610px"
            BackColor="White" BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px"
            DataSourceID="SqlDataSource1" DataKeyNames="noticeID" OnRowDeleting="GridView1_RowDeleting">
            <Columns>
                <asp:BoundField DataField="noticeID" HeaderText="编号" />
                <asp:BoundField DataField="name" HeaderText="名称" />
                <asp:BoundField DataField="noticeTitle" HeaderText="标题" />
                <asp:BoundField DataField="noticeTime" HeaderText="时间" DataFormatString="{0:yyyy-MM-dd}" />
                <asp:BoundField DataField="noticePerson" HeaderText="发布人" />
                <asp:CommandField HeaderText="删除" ShowDeleteButton="True" />
            </Columns>
            <RowStyle BackColor="White" ForeColor="#003399" />
            <HeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
        </asp:GridView>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Sql_OAConnectionString %>"
            SelectCommand="SELECT * FROM [notice] ORDER BY [noticeID] DESC" DeleteCommand="DELETE FROM [notice] WHERE [noticeID] = @noticeID"></asp:SqlDataSource>
        <asp:Label ID="Label1" runat="server"></asp:Label>
    </div>
    </form>
</body>
</html>
