<%@ Page Language="C#" AutoEventWireup="true" CodeFile="editdept.aspx.cs" Inherits="BaseInfo_editdept" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>删除部门</title>
    <link rel="stylesheet" type="text/css" href="../CSS/CSS.css" />
</head>
<body style="background-image: url(../image/rightFrame.gif)">
    <form id="form1" runat="server">
    <div>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" CellPadding="4" Width="610px"
            BackColor="White" BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px"
            DataSourceID="SqlDataSource1" DataKeyNames="deptID" OnRowDeleting="GridView1_RowDeleting"
            OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
            <Columns>
                <asp:BoundField DataField="deptID" HeaderText="编号" />
                <asp:BoundField DataField="deptName" HeaderText="部门名称" />
                <asp:BoundField DataField="memo" HeaderText="部门描述" />
                <asp:CommandField HeaderText="选择" ShowSelectButton="True" />
                <asp:CommandField HeaderText="删除部门" ShowDeleteButton="True" />
            </Columns>
            <RowStyle BackColor="White" ForeColor="#003399" />
            <SelectedRowStyle BackColor="#009999" Font-Bold="True" ForeColor="#CCFF99" />
            <HeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
        </asp:GridView>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Sql_OAConnectionString %>"
            SelectCommand="SELECT [deptID], [deptName], [memo] FROM [dept]" DeleteCommand="DELETE FROM [dept] WHERE [deptID] = @deptID"></asp:SqlDataSource>
        <asp:Label ID="Label1" runat="server"></asp:Label>
    </div>
    </form>
</body>
</html>
