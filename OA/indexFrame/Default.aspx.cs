/*
 * Code-behind page class that adds no behavior of its own to the base ASP.NET Page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public partial class indexFrame_Default : System.Web.UI.Page
{
    /// <summary>
    /// The body is empty, so page loading runs no code of its own.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
