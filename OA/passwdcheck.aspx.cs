/*
 * Checks a typed password against the logged-in employee's stored one and redirects to a match or
 * mismatch page. Page_Load reads the whole employee table, gets the id from the session, filters
 * the rows to that id and compares the trimmed TextBox2 entry with the passwd column. Button1 runs
 * the same check again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Common;
using System.Data.SqlClient;
using System.Configuration;


public partial class _Default : System.Web.UI.Page
{
    //表名
    protected string tableName = "employee";
    protected void Page_Load(object sender, EventArgs e)
    {
        string passwd, pass, id, passwdid, passwdname;

        DataRow thisRow;

        DataView myView = getTheData(tableName, "ID");// 调用自定义函数，获得已登录人员的全部信息

        // Must run before Session["id"] is read; with no loginID it redirects to Default.aspx,
        // which ends the response.
        idget();//读取传递而来的id
        id = Convert.ToString(Session["id"]);

        showdata(id, TextBox1, TextBox2);
        passwdid = TextBox1.Text.Trim();
        passwd = TextBox2.Text.Trim();

        // The id is used as a numeric literal, so an id of 7 gives the filter "ID=7".
        myView.RowFilter = "ID=" + passwdid;//筛选数据


        // With no matching row, no redirect happens and the page renders normally.
        if (myView.Count > 0)
        {
            thisRow = myView[0].Row;
            passwdname = thisRow["name"].ToString();
            pass = thisRow["passwd"].ToString();

            TextBox1.Text = passwdname;//设置TextBox1

            // Exact string comparison; only the typed value is trimmed.
            if (passwd == pass)//验证口令序列
            {
                Response.Redirect("passwdequal.aspx");//返回口令匹配正确消息
            }
            else
            {
                Response.Redirect("passwdwrong.aspx");//返回口令匹配错误消息
            }

        }


    }//判断口令

    //从会话中取出登录时记下的id初始化
    public void idget()
    {
        if (Session["loginID"] == null)
            Response.Redirect("Default.aspx");
        else
            Session["id"] = Session["loginID"];
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        Page_Load(sender, e);
    }//确认按钮处理

    protected void Button2_Click(object sender, EventArgs e)
    {
        Response.Redirect("welcomeHome.aspx");
        TextBox2.Text = "";
    }//取消按钮处理

    protected void TextBox1_TextChanged(object sender, EventArgs e)
    {

    }

    //读取整张表，按关键字段排序
    protected DataView getTheData(string table, string keyColumn)
    {
        string str = ConfigurationManager.ConnectionStrings["Sql_OAConnectionString5"].ConnectionString;
        // The table name is wrapped in brackets, and every row and column is loaded.
        SqlDataAdapter sda = new SqlDataAdapter("select * from [" + table + "]", str);
        DataSet ds = new DataSet();
        sda.Fill(ds, table);
        DataView view = ds.Tables[table].DefaultView;
        view.Sort = keyColumn;
        return view;
    }

    //在第一个文本框中显示id，第二个文本框保留输入的口令
    protected void showdata(string id, TextBox idBox, TextBox passwdBox)
    {
        idBox.Text = id;
    }

}
