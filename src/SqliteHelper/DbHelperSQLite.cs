using System;
using System.Data;
using System.Data.SQLite;

namespace Client.Exp.ShareClass.SqliteHelper
{
    /// <summary>
    /// Runs SQL on a local SQLite database.
    /// </summary>
    public static class DbHelperSQLite
    {
        /// <summary>
        /// The connection string of the database the next calls use.
        /// </summary>
        public static string connectionString = "";

        /// <summary>
        /// A connection to the database that stays out of any ambient transaction (under Mono a WCF call
        /// leaves one on the thread, and enlisting would keep the database locked).
        /// </summary>
        private static SQLiteConnection Connect()
        {
            return new SQLiteConnection(new SQLiteConnectionStringBuilder(connectionString) { Enlist = false }.ConnectionString);
        }

        /// <summary>
        /// Runs a query and gives its rows as the first table of a DataSet.
        /// </summary>
        public static DataSet Query(string sql)
        {
            DataSet ds = new DataSet();
            using (SQLiteConnection connection = Connect())
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, connection))
            {
                adapter.Fill(ds, "ds");
            }
            return ds;
        }

        /// <summary>
        /// Tells whether the query gives a first cell that is neither empty nor the number 0.
        /// Works for "select count(*) ..." and for "select * ..." with a row id first.
        /// </summary>
        public static bool Exists(string sql)
        {
            using (SQLiteConnection connection = Connect())
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                object value = command.ExecuteScalar();
                return value != null && value != DBNull.Value && value.ToString() != "0";
            }
        }

        /// <summary>
        /// Runs a statement and gives the number of rows it changed.
        /// </summary>
        public static int ExecuteSql(string sql)
        {
            using (SQLiteConnection connection = Connect())
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
