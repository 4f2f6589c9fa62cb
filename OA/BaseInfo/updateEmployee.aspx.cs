/*
 * Edits one employee record through SqlDataSource1. Page_Load puts the query-string id into
 * Label2. Updating reads the edited values from row 0 of Employeepage, builds an UPDATE keyed on
 * Label2's text, and writes the statement and values both into the data source and into the
 * command it is about to run. Updated then shows an alert and sends the browser to
 * editEmployee.aspx, but only when a row changed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
public partial class BaseInfo_updateEmployee : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["boss"] = Profile.selectboss;
        string id = Request.QueryString["id"];
        // Label2 holds the HTML-encoded id, and that encoded text becomes the WHERE value, so it
        // matches the raw id only when encoding leaves it unchanged, as with digits.
        Label2.Text = Server.HtmlEncode(id);
    }
    protected void SqlDataSource1_Updated(object sender, System.Web.UI.WebControls.SqlDataSourceStatusEventArgs e)
    {
        string str = "编辑成功";
        // With zero affected rows nothing is written and the page stays where it is.
        if (e.AffectedRows > 0)
            Response.Write("<script>alert('" + str + "');window.location='editEmployee.aspx';</script>");
    }
    protected void SqlDataSource1_Updating(object sender, System.Web.UI.WebControls.SqlDataSourceCommandEventArgs e)
    {
        // This command is only a holder for the SQL text and is never executed.
        SqlCommand comm = new SqlCommand();
        TextBox nameBox = (TextBox)Employeepage.Rows[0].Cells[1].FindControl("TextBox1");
        string name = nameBox.Text;

        RadioButton maleButton = (RadioButton)Employeepage.Rows[0].Cells[1].FindControl("RadioButton1");
        // If RadioButton1 is unchecked, RadioButton2's text is used whether or not it is checked,
        // so the value is never empty because neither is selected; state uses the same rule for
        // RadioButton3 and RadioButton4.
        string newsex = maleButton.Checked ? maleButton.Text : ((RadioButton)Employeepage.Rows[0].Cells[1].FindControl("RadioButton2")).Text;
        TextBox learnBox = (TextBox)Employeepage.Rows[0].Cells[2].FindControl("TextBox2");
        string newlearn = learnBox.Text;

        TextBox postBox = (TextBox)Employeepage.Rows[0].Cells[3].FindControl("TextBox3");
        string newpost = postBox.Text;

        // Cell 4 is skipped, so whatever it holds is not part of the update.
        TextBox jobBox = (TextBox)Employeepage.Rows[0].Cells[5].FindControl("TextBox5");
        string newjob = jobBox.Text;

        TextBox telBox = (TextBox)Employeepage.Rows[0].Cells[6].FindControl("TextBox6");
        string newtel = telBox.Text;

        TextBox addressBox = (TextBox)Employeepage.Rows[0].Cells[7].FindControl("TextBox7");
        string newaddress = addressBox.Text;

        RadioButton onDutyButton = (RadioButton)Employeepage.Rows[0].Cells[8].FindControl("RadioButton3");
        string newzz = onDutyButton.Checked ? onDutyButton.Text : ((RadioButton)Employeepage.Rows[0].Cells[8].FindControl("RadioButton4")).Text;

        comm.CommandText = "update employee set name=@name,sex=@newsex,learn=@newlearn,post=@newpost,state=@newzz,tel=@newtel,job=@newjob,address=@newaddress where ID=@Label2";
        SqlDataSource1.UpdateCommand = comm.CommandText;
        // Clearing first stops parameters from an earlier update piling up as duplicates.
        SqlDataSource1.UpdateParameters.Clear();
        SqlDataSource1.UpdateParameters.Add("name", name);
        SqlDataSource1.UpdateParameters.Add("newsex", newsex);
        SqlDataSource1.UpdateParameters.Add("newlearn", newlearn);
        SqlDataSource1.UpdateParameters.Add("newpost", newpost);
        SqlDataSource1.UpdateParameters.Add("newzz", newzz);
        SqlDataSource1.UpdateParameters.Add("newtel", newtel);
        SqlDataSource1.UpdateParameters.Add("newjob", newjob);
        SqlDataSource1.UpdateParameters.Add("newaddress", newaddress);
        SqlDataSource1.UpdateParameters.Add("Label2", Label2.Text);
        // The data source built its command before raising Updating: hand the statement and values to it.
        e.Command.CommandText = comm.CommandText;
        e.Command.Parameters.Clear();
        // Each copied SqlParameter gets "@" added to the data-source parameter name so it matches
        // the placeholder, for example newtel becomes @newtel, and its value is the string stored
        // as DefaultValue.
        foreach (Parameter p in SqlDataSource1.UpdateParameters)
            e.Command.Parameters.Add(new SqlParameter("@" + p.Name, p.DefaultValue));
    }
}
