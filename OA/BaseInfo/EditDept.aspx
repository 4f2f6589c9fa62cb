<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EditDept.aspx.cs" Inherits="BaseInfo_updateDept" %>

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
                <asp:GridView ID="GridView1" runat="server" AllowPaging="True" AutoGenerateColumns="False"
                    CellPadding="4" Font-Size="Small" Width="610px" DataKeyNames="deptID" BackColor="White"
                    BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px"
                    OnRowDeleting="GridView1_RowDeleting" OnPageIndexChanging="GridView1_PageIndexChanging"
                    OnSelectedIndexChanged="GridView1_SelectedIndexChanged1">
                    <PagerSettings FirstPageText="第一页" LastPageText="最后一页" NextPageText="下一页"
                        PreviousPageText="上一页" Mode="NextPreviousFirstLast" />
                    <FooterStyle BackColor="#99CCCC" ForeColor="#003399" />
                    <Columns>
                        <asp:BoundField DataField="deptName" HeaderText="部门名称">
                            <HeaderStyle Width="80px" />
                        </asp:BoundField>
                        <asp:BoundField DataField="memo" HeaderText="部门描述">
                            <HeaderStyle Width="200px" />
                        </asp:BoundField>
                        <asp:HyperLinkField HeaderText="编辑部门" Text="编辑" DataNavigateUrlFields="deptID"
                            DataNavigateUrlFormatString="updateDept.aspx?id={0}">
                            <HeaderStyle Width="60px" />
                        </asp:HyperLinkField>
                        <asp:CommandField HeaderText="删除部门" ShowDeleteButton="True">
                            <ItemStyle Font-Size="Small" />
                            <HeaderStyle Width="60px" />
                        </asp:CommandField>
                    </Columns>
                    <RowStyle BackColor="White" ForeColor="#003399" />
                    <SelectedRowStyle BackColor="#009999" Font-Bold="True" ForeColor="#CCFF99" />
                    <PagerStyle BackColor="#99CCCC" ForeColor="#003399" HorizontalAlign="Right" />
                    <HeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
                </asp:GridView>
                </td>
            </tr>
        </table>
    
    </div>
    </form>
</body>
</html>
