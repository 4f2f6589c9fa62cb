/*
 * Sends an internal mail by inserting one row into the mail table. The sender is the logged-in
 * user and the recipient is the employee chosen in the drop-down. The drop-down is filled from the
 * employee table only on first load, so postbacks keep the user's choice. An insert that returns
 * false, or an exception, is reported through a message box written to the response.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class mailManage_sendmail : System.Web.UI.Page
{
    BaseClass bc = new BaseClass();
    private static string path;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            this.ddlName.DataSource = bc.GetDataSet("select * from employee", "employee");

            this.ddlName.DataTextField = "name";
            // Name is both text and value, so the stored recipient is the employee's name.
            this.ddlName.DataValueField = "name";
            this.ddlName.DataBind();
        }
    }
    protected void btnSend_Click(object sender, EventArgs e)
    {
        try
        {
            // mailTime gets today's date at midnight, formatted by the server's culture, not the
            // moment of sending.
            if (bc.ExecSQL("INSERT INTO [mail] (mailSender, mailAccepter, mailTitle, mailTime, mailContent ) VALUES('"+Quote(Convert.ToString(Session["loginName"]))+"','"+Quote(ddlName.Text)+"','"+Quote(TextBox1.Text)+"','" + System.DateTime.Today.ToString() + "','"+Quote(TextBox2.Text)+"')") == true)
                Response.Write(bc.MessageBox("邮件发送成功！"));
            else
            {
                Response.Write(bc.MessageBox("网络故障，文件传送失败！"));
                return;
            }
        }
        catch (Exception ex)
        {
            Response.Write(bc.MessageBox(ex.Message));
        }
    }
    /// <summary>
    /// Clears only title and body; the chosen recipient stays.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        TextBox1.Text = "";
        TextBox2.Text = "";
    }
    private static string Quote(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
}
