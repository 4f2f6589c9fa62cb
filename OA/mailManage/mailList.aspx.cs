/*
 * Shows the logged-in user's mail in a grid and lets them delete a row. Page_Load chooses between
 * received and sent mail, queries the mail table and rebinds on every request, including
 * postbacks, so the grid holds data before row events run. Setting DataKeyNames to mailID lets the
 * delete handler read the clicked row's key. Quote doubles single quotes so session and key values
 * can sit inside quoted SQL literals.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class mailManage_mailList : System.Web.UI.Page
{
    BaseClass bc = new BaseClass();
    protected void Page_Load(object sender, EventArgs e)
    {
        string sql = "";
       // Only the presence of "id" in the query string matters, not its value: present lists received
       // mail, absent lists sent mail.
       if (Request.QueryString["id"]!=null)
            sql = "select * from [mail] where mailAccepter='" + Quote(Convert.ToString(Session["loginName"])) + "'";
        else
            sql = "select * from [mail] where mailSender='" + Quote(Convert.ToString(Session["loginName"])) + "'";

        this.GridView1.DataSource = bc.GetDataSet(sql, "mail");
        this.GridView1.DataKeyNames = new string[] { "mailID" };
        this.GridView1.DataBind();
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        bc.GetDataSet("select * from [mail] where mailID='" + Quote(this.GridView1.DataKeys[e.RowIndex].Value.ToString()) + "'", "mail");
        // Deletes the record whose mailID matches the key at the clicked row's index; keys come
        // from the binding done in Page_Load.
        bc.ExecSQL("delete  from [mail] where mailID='" + Quote(this.GridView1.DataKeys[e.RowIndex].Value.ToString()) + "'");
        string sql;
        // Repeats the received-or-sent choice so the refreshed grid shows the same list, minus the
        // deleted row.
        if (Request.QueryString["id"] != null)
            sql = "select * from [mail] where mailAccepter='" + Quote(Convert.ToString(Session["loginName"])) + "'";
        else
            sql = "select * from [mail] where mailSender='" + Quote(Convert.ToString(Session["loginName"])) + "'";
        this.GridView1.DataSource = bc.GetDataSet(sql, "[mail]");
        this.GridView1.DataBind();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // DataBind reuses the DataSource that Page_Load set earlier in this same postback.
        GridView1.PageIndex = e.NewPageIndex;
        GridView1.DataBind();
    }
    /// <summary>
    /// Null becomes an empty string, so a missing session login matches only empty names; "it's"
    /// becomes "it''s".
    /// </summary>
    private static string Quote(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
}
