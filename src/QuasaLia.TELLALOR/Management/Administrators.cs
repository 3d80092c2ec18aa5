/*
 * Looks up one account's login name by user ID in the SQLite database named by the "Program"
 * connection string, and wraps it in the serializable SyroTra model, or returns null when no row
 * matches.
 */
using System.Configuration;
using Mono.Data.Sqlite;

namespace QuasaLia.TELLALOR.Management
{
    /// <summary>
    /// Reads back-end accounts from the Administrators table.
    /// </summary>
    public class Administrators
    {
        public QuasaLia.SyroTra.Management.Administrators GetModel(int UserID)
        {
            using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["Program"].ConnectionString))
            {
                SqliteCommand cmd = new SqliteCommand("SELECT LoginName FROM Administrators WHERE UserID = @UserID", conn);
                // Binding the ID as a parameter keeps it out of the SQL text.
                cmd.Parameters.AddWithValue("@UserID", UserID);
                conn.Open();
                object loginName = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no row matches, which reaches callers as a null
                // model.
                if (loginName == null)
                {
                    return null;
                }
                QuasaLia.SyroTra.Management.Administrators model = new QuasaLia.SyroTra.Management.Administrators();
                model.LoginName = (string)loginName;
                return model;
            }
        }
    }
}
