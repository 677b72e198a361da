using Npgsql;

namespace VCM100login
{
    /// <summary>
    /// Sets the database connection that every vcmLogin uses. Form1() builds one from appConfig.ini
    /// [sqldata] and drops it, so the connection is kept in a static field. The database is
    /// PostgreSQL (database/schema.sql).
    /// </summary>
    public class DBHelperSQL
    {
        internal static string connectionString;

        public DBHelperSQL(string serverIP, string dbName, string user, string password)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
            builder.Host = serverIP;
            builder.Database = dbName;
            builder.Username = user;
            builder.Password = password;
            connectionString = builder.ConnectionString;
        }
    }
}
