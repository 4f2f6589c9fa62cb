/*
 * Backs the employee-adding page: one button stores an uploaded photo under ~/upload and shows it,
 * one inserts the form through the data source once validation passes, and one empties the text
 * fields.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Code of ~/BaseInfo/addEmployee.aspx. The precompiled page class declares the control fields,
/// so they are reached here through FindControl.
/// </summary>
public class Default3 : System.Web.UI.Page
{
    /// <summary>
    /// These are the text boxes the cancel button empties, and each ID must name a TextBox on the
    /// page.
    /// </summary>
    static readonly string[] textBoxes = { "txtEName", "txtEBrith", "txtELearn", "txtPost", "txtTel", "txtAddress", "txtEmail" };

    protected void btnGoUp_Click(object sender, EventArgs e)
    {
        HtmlInputFile file = (HtmlInputFile)FindControl("File1");
        if (file.PostedFile == null || file.PostedFile.ContentLength == 0)
            return;
        // Keeps only the file name, as a browser may post the client's full path.
        string name = Path.GetFileName(file.PostedFile.FileName);
        // Does nothing when the folder already exists.
        Directory.CreateDirectory(Server.MapPath("~/upload"));
        file.PostedFile.SaveAs(Server.MapPath("~/upload/" + name));
        ((Image)FindControl("Image1")).ImageUrl = "~/upload/" + name;
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (!IsValid)
            return;
        ((SqlDataSource)FindControl("SqlDataSource1")).Insert();
        ((Label)FindControl("Label1")).Text = "员工添加成功";
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        foreach (string id in textBoxes)
            ((TextBox)FindControl(id)).Text = "";
    }
}
