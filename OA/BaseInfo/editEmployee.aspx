<%@ Page Language="C#" AutoEventWireup="true" CodeFile="editEmployee.aspx.cs" Inherits="BaseInfo_editEmployee" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
    <link rel="stylesheet" type="text/css" href="../CSS/CSS.css" />
</head>
<body style="background-image: url(../image/rightFrame.gif)">
    <form id="form1" runat="server">
    <div>
        <table>
            <tr>
                <td>
                    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" CellPadding="4"
                        Width="756px" BackColor="White" BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px"
                        PageSize="15" AllowPaging="True" OnRowDeleting="GridView1_RowDeleting"
                        OnPageIndexChanging="GridView1_PageIndexChanging" DataSourceID="SqlDataSource1" DataKeyNames="ID">
                        <FooterStyle BackColor="#99CCCC" ForeColor="#003399" />
                        <Columns>
                            <asp:BoundField DataField="ID" HeaderText="ID" />
                            <asp:BoundField HeaderText="姓名" DataField="name">
                                <HeaderStyle Width="40px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="性别" DataField="sex">
                                <HeaderStyle Width="30px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="学历" DataField="learn">
                                <HeaderStyle Width="40px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="职称" DataField="post">
                                <HeaderStyle Width="40px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="部门" DataField="dept">
                                <HeaderStyle Width="80px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="职务" DataField="job">
                                <HeaderStyle Width="50px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="联系电话" DataField="tel">
                                <HeaderStyle Width="60px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="联系地址" DataField="address">
                                <HeaderStyle Width="100px" />
                            </asp:BoundField>
                            <asp:BoundField HeaderText="在职否" DataField="state">
                                <HeaderStyle Width="50px" />
                            </asp:BoundField>
                            <asp:HyperLinkField HeaderText="编辑" Text="编辑" DataNavigateUrlFields="id"
                                DataNavigateUrlFormatString="~/BaseInfo/updateEmployee.aspx?id={0}" />
                            <asp:CommandField HeaderText="删除" ShowDeleteButton="True" />
                        </Columns>
                        <SelectedRowStyle BackColor="#009999" ForeColor="#CCFF99" Font-Bold="True" />
                        <PagerStyle BackColor="#99CCCC" ForeColor="#003399" HorizontalAlign="Right" />
                        <HeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
                        <RowStyle BackColor="White" ForeColor="#003399" />
                        <PagerSettings FirstPageText="第一页" LastPageText="最后一页" Mode="NextPreviousFirstLast"
                            NextPageText="下一页" PreviousPageText="上一页" />
                    </asp:GridView>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Sql_OAConnectionString %>"
                        SelectCommand="SELECT * FROM [employee]" DeleteCommand="DELETE FROM [employee] WHERE [ID] = @ID"></asp:SqlDataSource>
                    <asp:Label ID="Label1" runat="server" Visible="False"></asp:Label>
                </td>
            </tr>
        </table>
    
    </div>
    </form>
</body>
</html>
