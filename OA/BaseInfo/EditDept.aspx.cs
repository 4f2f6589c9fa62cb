/*
 * Lists every row of the dept table in a paged GridView and deletes a department by the row's data
 * key. Page_Load first checks the session; if "name" is missing, it points the opener window at
 * the login page, closes this window and ends the response. On the first request it binds the grid
 * through PageInitial, which paging and successful deletes call again to rebind. Each delete runs
 * a parameterised command, and the affected-row count decides which alert the user sees.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class BaseInfo_updateDept : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The check runs on postbacks too, and Response.End stops the request before any binding
        // or event handler runs.
        if (Session["name"] == null)
        {
            Response.Write("<script>window.opener.location.href='../login.htm';</script>");
            Response.Write("<Script>window.opener=null;window.open('','_self');window.close();</Script>");
            Response.End();
        }
        if (!IsPostBack)
        {
            PageInitial();
        }
    }

    DataSet ds;

    /// <summary>
    /// Each call queries the whole table again, and the GridView shows only the current PageIndex
    /// of that result.
    /// </summary>
    public void PageInitial()
    {
        SqlConnection sqlc = this.GetSqlConnection();
        SqlDataAdapter sda = new SqlDataAdapter();
        SqlCommand sqlcom = new SqlCommand("select * from dept", sqlc);
        sda.SelectCommand = sqlcom;
        ds = new DataSet();
        sda.Fill(ds, "dept");
        GridView1.DataSource = ds;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // PageIndex must be set before rebinding so the new bind renders the chosen page and not
        // the old one.
        GridView1.PageIndex = e.NewPageIndex;
        PageInitial();
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        string DeleteCmd = "Delete From dept Where deptID=@deptID";
        SqlConnection sqlc = this.GetSqlConnection();
        sqlc.Open();
        SqlCommand cmdDel = new SqlCommand(DeleteCmd, sqlc);
        // DataKeys is restored from view state, and the cast succeeds only if the key is a boxed
        // int.
        cmdDel.Parameters.Add(new SqlParameter("@deptID",
            (int)GridView1.DataKeys[e.RowIndex].Value));
        int deleted;
        // The finally block closes the connection even when the delete throws, and the exception
        // still propagates.
        try { deleted = cmdDel.ExecuteNonQuery(); }
        finally { sqlc.Close(); }
        // Zero affected rows leads to the else branch, which hides grid column 3 and shows an
        // alert without rebinding.
        if (deleted > 0)
        {
            this.Page.RegisterClientScriptBlock("MessageScript", "<Script Language='JavaScript'>alert('删除成功!')</script>");
            PageInitial();
        }
        else
        {
            GridView1.Columns[3].Visible = false;
            this.Page.RegisterStartupScript("b", "<Script Language='JavaScript'>alert('该部门中尚有成员，无法删除此部门。')</script>");
        }
    }
    protected void GridView1_SelectedIndexChanged1(object sender, EventArgs e)
    {

    }
}
