/*
 * Code-behind whose load, paging, row-deleting and selection handlers all have empty bodies, so
 * the page does nothing server-side when these events fire.
 */
using System;


using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls.WebParts;
public partial class BaseInfo_checkdept : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {


    }
    protected void GridView_pageIndeschanged(object sender, EventArgs e)
    {
        
    }
    protected void GridView1_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
       
        
    }
    protected void GridView1_SelectedIndexChanged1(object sender, EventArgs e)
    {
       
    }
}
