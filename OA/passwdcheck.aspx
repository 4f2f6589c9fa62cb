<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="passwdcheck.aspx.cs" Inherits="_Default" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>无标题页</title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <asp:Label ID="Label1" runat="server" Style="z-index: 100; left: 153px; position: absolute;
            top: 145px" Text="用户名" Width="83px"></asp:Label>
        <asp:TextBox ID="TextBox1" runat="server" Style="z-index: 101; left: 249px; position: absolute;
            top: 143px" ReadOnly="True" OnTextChanged="TextBox1_TextChanged"></asp:TextBox>
        <asp:TextBox ID="TextBox2" runat="server" Style="z-index: 102; left: 248px; position: absolute;
            top: 175px"></asp:TextBox>
        <asp:Label ID="Label2" runat="server" Style="z-index: 103; left: 157px; position: absolute;
            top: 180px" Text="密码" Width="80px"></asp:Label>
        <asp:Button ID="Button1" runat="server" Style="z-index: 104;
            left: 204px; position: absolute; top: 215px" Text="login" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Height="24px" Style="z-index: 106;
            left: 323px; position: absolute; top: 214px" Text="cancel" Width="40px" OnClick="Button2_Click" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConflictDetection="CompareAllValues"
            ConnectionString="<%$ ConnectionStrings:Sql_OAConnectionString5 %>" DataSourceMode="DataReader"
            DeleteCommand="DELETE FROM [employee] WHERE [ID] = @original_ID AND [name] = @original_name AND [sex] = @original_sex AND [birthday] = @original_birthday AND [learn] = @original_learn AND [post] = @original_post AND [dept] = @original_dept AND [job] = @original_job AND [tel] = @original_tel AND [address] = @original_address AND [email] = @original_email AND [state] = @original_state AND [photoPath] = @original_photoPath AND [deptad] = @original_deptad"
            InsertCommand="INSERT INTO [employee] ([name], [sex], [birthday], [learn], [post], [dept], [job], [tel], [address], [email], [state], [photoPath], [deptad]) VALUES (@name, @sex, @birthday, @learn, @post, @dept, @job, @tel, @address, @email, @state, @photoPath, @deptad)"
            OldValuesParameterFormatString="original_{0}" SelectCommand="SELECT * FROM employee"
            UpdateCommand="UPDATE [employee] SET [name] = @name, [sex] = @sex, [birthday] = @birthday, [learn] = @learn, [post] = @post, [dept] = @dept, [job] = @job, [tel] = @tel, [address] = @address, [email] = @email, [state] = @state, [photoPath] = @photoPath, [deptad] = @deptad WHERE [ID] = @original_ID AND [name] = @original_name AND [sex] = @original_sex AND [birthday] = @original_birthday AND [learn] = @original_learn AND [post] = @original_post AND [dept] = @original_dept AND [job] = @original_job AND [tel] = @original_tel AND [address] = @original_address AND [email] = @original_email AND [state] = @original_state AND [photoPath] = @original_photoPath AND [deptad] = @original_deptad">
            <DeleteParameters>
                <asp:Parameter Name="original_ID" Type="Int32" />
                <asp:Parameter Name="original_name" Type="String" />
                <asp:Parameter Name="original_sex" Type="String" />
                <asp:Parameter Name="original_birthday" Type="DateTime" />
                <asp:Parameter Name="original_learn" Type="String" />
                <asp:Parameter Name="original_post" Type="String" />
                <asp:Parameter Name="original_dept" Type="String" />
                <asp:Parameter Name="original_job" Type="String" />
                <asp:Parameter Name="original_tel" Type="String" />
                <asp:Parameter Name="original_address" Type="String" />
                <asp:Parameter Name="original_email" Type="String" />
                <asp:Parameter Name="original_state" Type="String" />
                <asp:Parameter Name="original_photoPath" Type="String" />
                <asp:Parameter Name="original_deptad" Type="Int32" />
            </DeleteParameters>
            <UpdateParameters>
                <asp:Parameter Name="name" Type="String" />
                <asp:Parameter Name="sex" Type="String" />
                <asp:Parameter Name="birthday" Type="DateTime" />
                <asp:Parameter Name="learn" Type="String" />
                <asp:Parameter Name="post" Type="String" />
                <asp:Parameter Name="dept" Type="String" />
                <asp:Parameter Name="job" Type="String" />
                <asp:Parameter Name="tel" Type="String" />
                <asp:Parameter Name="address" Type="String" />
                <asp:Parameter Name="email" Type="String" />
                <asp:Parameter Name="state" Type="String" />
                <asp:Parameter Name="photoPath" Type="String" />
                <asp:Parameter Name="deptad" Type="Int32" />
                <asp:Parameter Name="original_ID" Type="Int32" />
                <asp:Parameter Name="original_name" Type="String" />
                <asp:Parameter Name="original_sex" Type="String" />
                <asp:Parameter Name="original_birthday" Type="DateTime" />
                <asp:Parameter Name="original_learn" Type="String" />
                <asp:Parameter Name="original_post" Type="String" />
                <asp:Parameter Name="original_dept" Type="String" />
                <asp:Parameter Name="original_job" Type="String" />
                <asp:Parameter Name="original_tel" Type="String" />
                <asp:Parameter Name="original_address" Type="String" />
                <asp:Parameter Name="original_email" Type="String" />
                <asp:Parameter Name="original_state" Type="String" />
                <asp:Parameter Name="original_photoPath" Type="String" />
                <asp:Parameter Name="original_deptad" Type="Int32" />
            </UpdateParameters>
            <InsertParameters>
                <asp:Parameter Name="name" Type="String" />
                <asp:Parameter Name="sex" Type="String" />
                <asp:Parameter Name="birthday" Type="DateTime" />
                <asp:Parameter Name="learn" Type="String" />
                <asp:Parameter Name="post" Type="String" />
                <asp:Parameter Name="dept" Type="String" />
                <asp:Parameter Name="job" Type="String" />
                <asp:Parameter Name="tel" Type="String" />
                <asp:Parameter Name="address" Type="String" />
                <asp:Parameter Name="email" Type="String" />
                <asp:Parameter Name="state" Type="String" />
                <asp:Parameter Name="photoPath" Type="String" />
                <asp:Parameter Name="deptad" Type="Int32" />
            </InsertParameters>
        </asp:SqlDataSource>
    
    </div>
    </form>
</body>
</html>
