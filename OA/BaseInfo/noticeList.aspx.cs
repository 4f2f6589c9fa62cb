/*
 * Shows notices newest first, by descending noticeID, in a DataList and deletes the item whose
 * delete command fires. Page_Load applies the same session check, which closes the window when
 * "name" is missing. PageInitial binds the list and sets the data key field, which the delete
 * handler uses to find the row id.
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


public partial class BaseInfo_noticeList : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["name"] == null)
        {
            Response.Write("<script>window.opener.location.href='../login.htm';</script>");
            Response.Write("<Script>window.opener=null;window.open('','_self');window.close();</Script>");
            Response.End();
        }
        // Bind only on first load: rebinding before a postback event would drop the clicked
        // button; DataKeys come back from view state, and a delete rebinds itself.
        if (!IsPostBack)
            PageInitial();
    }

    public void PageInitial()
    {
        SqlConnection sqlc = this.GetSqlConnection();
        SqlDataAdapter sda = new SqlDataAdapter();
        SqlCommand sqlcom = new SqlCommand("select * from notice order by noticeID desc", sqlc);
        sda.SelectCommand = sqlcom;
        DataSet ds = new DataSet();
        sda.Fill(ds, "notice");
        // DataKeyField is set before DataBind so DataKeys is filled, and the delete handler reads
        // it by item index.
        DataList1.DataKeyField = "noticeID";
        DataList1.DataSource = ds.Tables["notice"];
        this.DataList1.DataBind();
    }

    protected void DataList1_DeleteCommand(object source, DataListCommandEventArgs e)
    {
        // The comparison is case-sensitive, so only a command named exactly "delete" runs the
        // delete.
        if (e.CommandName == "delete")
        {
            string DeleteCmd = "Delete From notice Where noticeID=@noticeID";
            SqlConnection sqlc = this.GetSqlConnection();
            sqlc.Open();
            SqlCommand cmdDel = new SqlCommand(DeleteCmd, sqlc);
            cmdDel.Parameters.Add(new SqlParameter("@noticeID",
                (int)DataList1.DataKeys[e.Item.ItemIndex]));
            int deleted;
            try { deleted = cmdDel.ExecuteNonQuery(); }
            finally { sqlc.Close(); }
            // When no row is affected, nothing is shown and the list is not rebound, so it keeps
            // its view-state items.
            if (deleted > 0)
            {
                this.Page.RegisterClientScriptBlock("MessageScript", "<Script Language='JavaScript'>alert('删除成功！')</script>");
                PageInitial();
            }
        }
    
    }
}
