/*
 * Deletes notices from a grid by the name shown in the clicked row's second cell, after Page_Load
 * copies the profile's selectboss into Session["boss"] on each request.
 */
using System;
using System.Configuration;


using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
public partial class BaseInfo_noticelist : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["boss"] = Profile.selectboss;
    }
    protected void GridView1_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
        Label1.Text = GridView1.Rows[e.RowIndex].Cells[1].Text.Trim();
        string str = ConfigurationManager.ConnectionStrings["Sql_OAConnectionString"].ConnectionString;
        SqlConnection conn = new SqlConnection(str);
        SqlCommand comm = new SqlCommand("delete from notice where  name=@name", conn);
        comm.Parameters.AddWithValue("name", Label1.Text);
        conn.Open();
        // The affected-row count goes unread and the grid is not rebound here, so this method
        // reports no result to the user.
        try { comm.ExecuteNonQuery(); }
        finally { conn.Close(); }
    }
}
