<%@ Page Language="C#" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>编辑部门</title>
    <link rel="stylesheet" type="text/css" href="../CSS/CSS.css" />
</head>
<body style="background-image: url(../image/rightFrame.gif)">
    <form id="form1" runat="server">
    <div>
        <asp:DetailsView ID="DetailsView1" runat="server" AutoGenerateRows="False" DataKeyNames="deptID"
            DataSourceID="SqlDataSource1" DefaultMode="Edit" CellPadding="4" Width="400px" BackColor="White"
            BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px">
            <Fields>
                <asp:BoundField DataField="deptName" HeaderText="部门名称" />
                <asp:BoundField DataField="memo" HeaderText="部门描述" />
                <asp:CommandField ShowEditButton="True" ButtonType="Button" UpdateText="保存" CancelText="取消" />
            </Fields>
            <RowStyle BackColor="White" ForeColor="#003399" />
            <FieldHeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
        </asp:DetailsView>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Sql_OAConnectionString %>"
            SelectCommand="SELECT [deptID], [deptName], [memo] FROM [dept] WHERE [deptID] = @deptID"
            UpdateCommand="UPDATE [dept] SET [deptName] = @deptName, [memo] = @memo WHERE [deptID] = @deptID">
            <SelectParameters>
                <asp:QueryStringParameter Name="deptID" QueryStringField="id" Type="Int32" />
            </SelectParameters>
            <UpdateParameters>
                <asp:QueryStringParameter Name="deptID" QueryStringField="id" Type="Int32" />
            </UpdateParameters>
        </asp:SqlDataSource>
        <a href="EditDept.aspx">返回部门列表</a>
    </div>
    </form>
</body>
</html>
