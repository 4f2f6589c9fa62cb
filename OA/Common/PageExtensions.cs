using System.Configuration;
using System.Data.SqlClient;
using System.Web.UI;

public static class PageExtensions
{
    /// <summary>
    /// A connection on Sql_OAConnectionString, not yet open.
    /// </summary>
    public static SqlConnection GetSqlConnection(this Page page)
    {
        return new SqlConnection(ConfigurationManager.ConnectionStrings["Sql_OAConnectionString"].ConnectionString);
    }
}
