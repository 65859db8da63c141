using System;
using System.Data.SqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelroNo.Tests
{
    /// <summary>
    /// The SQL Server stand-in that tests/run starts with db/erp.sql, and a way to add test rows.
    /// </summary>
    static class Database
    {
        /// <summary>tests/run picks the port and passes it on in MELRONO_TEST_SQL_PORT.</summary>
        public static readonly string ConnectionString = "Server=127.0.0.1," + (Environment.GetEnvironmentVariable("MELRONO_TEST_SQL_PORT") ?? "14330") + ";Database=ERP;User Id=sa;Password=x;";

        public static SqlConnection Open()
        {
            var connection = new SqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        public static object Scalar(string sql)
        {
            using (var connection = Open())
            using (var command = new SqlCommand(sql, connection))
                return command.ExecuteScalar();
        }

        public static void Execute(string sql)
        {
            using (var connection = Open())
            using (var command = new SqlCommand(sql, connection))
                command.ExecuteNonQuery();
        }
    }
}
