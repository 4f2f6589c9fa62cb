/*
 * Signs a user in by matching the posted name and password against the employee table, then stores
 * the name and ID in session on success.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;

public partial class Default2 : System.Web.UI.Page
{
    // Signs in with the name and password that login.htm posts.
    protected void Page_Load(object sender, EventArgs e)
    {
        // No posted name means the login form was not submitted, so the user is sent there.
        string name = Request.Form["name"];
        if (name == null)
        {
            Response.Redirect("login.htm");
            return;
        }
        SqlConnection conn = this.GetSqlConnection();
        SqlCommand comm = new SqlCommand("select ID from employee where name=@name and passwd=@passwd", conn);
        comm.Parameters.AddWithValue("name", name);
        comm.Parameters.AddWithValue("passwd", Request.Form["passwd"] ?? "");
        conn.Open();
        // Null here means no row matched the name and password.
        object id = comm.ExecuteScalar();
        conn.Close();
        if (id == null)
        {
            Response.Write("<script>alert('用户名或密码错误！');window.location='login.htm';</script>");
            // Response.End stops the request, so the session lines below run only after a match.
            Response.End();
        }
        Session["name"] = name;
        Session["loginName"] = name;
        Session["loginID"] = id.ToString();
        Response.Redirect("welcomeHome.aspx");
    }
}
