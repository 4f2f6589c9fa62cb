using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;

/// <summary>
/// Data access and alert script shared by the mail pages, on Sql_OAConnectionString.
/// </summary>
public class BaseClass
{
    string connectionString = ConfigurationManager.ConnectionStrings["Sql_OAConnectionString"].ConnectionString;

    public DataSet GetDataSet(string sql, string tableName)
    {
        SqlDataAdapter sda = new SqlDataAdapter(sql, connectionString);
        DataSet ds = new DataSet();
        sda.Fill(ds, tableName);
        return ds;
    }

    // True when the statement ran, false when the database refused it.
    public bool ExecSQL(string sql)
    {
        using (SqlConnection conn = new SqlConnection(connectionString))
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }

    public string MessageBox(string text)
    {
        return "<script>alert(" + HttpUtility.JavaScriptStringEncode(text, true) + ");</script>";
    }
}
