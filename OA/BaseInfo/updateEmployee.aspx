<%@ Page Language="C#" AutoEventWireup="true" CodeFile="updateEmployee.aspx.cs" Inherits="BaseInfo_updateEmployee" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>编辑员工</title>
    <link rel="stylesheet" type="text/css" href="../CSS/CSS.css" />
</head>
<body style="background-image: url(../image/rightFrame.gif)">
    <form id="form1" runat="server">
    <div>
        员工编号：<asp:Label ID="Label2" runat="server"></asp:Label>
        <asp:GridView ID="Employeepage" runat="server" AutoGenerateColumns="False" CellPadding="4"
            BackColor="White" BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px"
            DataSourceID="SqlDataSource1" DataKeyNames="ID">
            <Columns>
                <asp:CommandField HeaderText="编辑" ShowEditButton="True" />
                <asp:TemplateField HeaderText="姓名/性别">
                    <ItemTemplate><%# Eval("name") %> <%# Eval("sex") %></ItemTemplate>
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox1" runat="server" CssClass="InputCss" Width="60px" Text='<%# Eval("name") %>'></asp:TextBox>
                        <asp:RadioButton ID="RadioButton1" runat="server" GroupName="sex" Text="男性" Checked='<%# "男性".Equals(Eval("sex")) %>' />
                        <asp:RadioButton ID="RadioButton2" runat="server" GroupName="sex" Text="女性" Checked='<%# "女性".Equals(Eval("sex")) %>' />
                    </EditItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="学历">
                    <ItemTemplate><%# Eval("learn") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="TextBox2" runat="server" CssClass="InputCss" Width="60px" Text='<%# Eval("learn") %>'></asp:TextBox></EditItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="职称">
                    <ItemTemplate><%# Eval("post") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="TextBox3" runat="server" CssClass="InputCss" Width="60px" Text='<%# Eval("post") %>'></asp:TextBox></EditItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="dept" HeaderText="部门" ReadOnly="True" />
                <asp:TemplateField HeaderText="职务">
                    <ItemTemplate><%# Eval("job") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="TextBox5" runat="server" CssClass="InputCss" Width="60px" Text='<%# Eval("job") %>'></asp:TextBox></EditItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="联系电话">
                    <ItemTemplate><%# Eval("tel") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="TextBox6" runat="server" CssClass="InputCss" Width="100px" Text='<%# Eval("tel") %>'></asp:TextBox></EditItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="联系地址">
                    <ItemTemplate><%# Eval("address") %></ItemTemplate>
                    <EditItemTemplate><asp:TextBox ID="TextBox7" runat="server" CssClass="InputCss" Width="140px" Text='<%# Eval("address") %>'></asp:TextBox></EditItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="在职否">
                    <ItemTemplate><%# Eval("state") %></ItemTemplate>
                    <EditItemTemplate>
                        <asp:RadioButton ID="RadioButton3" runat="server" GroupName="state" Text="在职" Checked='<%# "在职".Equals(Eval("state")) %>' />
                        <asp:RadioButton ID="RadioButton4" runat="server" GroupName="state" Text="离职" Checked='<%# "离职".Equals(Eval("state")) %>' />
                    </EditItemTemplate>
                </asp:TemplateField>
            </Columns>
            <RowStyle BackColor="White" ForeColor="#003399" />
            <HeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
        </asp:GridView>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Sql_OAConnectionString %>"
            SelectCommand="SELECT * FROM [employee] WHERE [ID] = @ID" UpdateCommand="UPDATE [employee] SET [name] = @name WHERE [ID] = @ID"
            OnUpdating="SqlDataSource1_Updating" OnUpdated="SqlDataSource1_Updated">
            <SelectParameters>
                <asp:QueryStringParameter Name="ID" QueryStringField="id" Type="Int32" />
            </SelectParameters>
        </asp:SqlDataSource>
        <a href="editEmployee.aspx">返回</a>
    </div>
    </form>
</body>
</html>
