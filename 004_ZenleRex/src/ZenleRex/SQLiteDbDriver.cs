using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;
using ZenleRex.TaxEngine;

namespace ZenleRex
{
    /// <summary>
    /// A return file: an SQLite database (Mono.Data.Sqlite over the system libsqlite3) that holds
    /// the returns of one household. Table Info keeps the product type and schema version, Users
    /// the SIN of each return, and ReturnData every filled cell of a return's data set as
    /// (SIN, table, row, column, value). With a password the file is opened encrypted, which needs
    /// an SQLite built with encryption (sqlite3_key); the system libsqlite3 has none.
    /// </summary>
    public class SQLiteDbDriver : DbDriverInterface
    {
        /// <summary>The message an encrypted file (or one that is no database) gives on opening.</summary>
        public const string NotADatabase = "file is encrypted or is not a database";

        private readonly string path;
        private readonly string password;
        private SqliteConnection connection;

        public SQLiteDbDriver(string path) : this(path, null)
        {
        }

        public SQLiteDbDriver(string path, string pwd)
        {
            this.path = path;
            this.password = pwd;
        }

        /// <summary>
        /// Opens the file and reads its header, so a file that is encrypted or no database fails
        /// here with NotADatabase.
        /// </summary>
        public void Open()
        {
            string cs = "Data Source=" + path;
            if (!string.IsNullOrEmpty(password)) cs += ";Password=" + password;
            connection = new SqliteConnection(cs);
            try
            {
                connection.Open();
                Command("SELECT count(*) FROM sqlite_master").ExecuteScalar();
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                connection = null;
                if (e.ErrorCode == SQLiteErrorCode.NotADatabase) throw new Exception(NotADatabase, e);
                throw;
            }
        }

        public void Close()
        {
            if (connection != null) connection.Dispose();
            connection = null;
        }

        public string ProductType
        {
            get { return Info("ProductType"); }
        }

        /// <summary>The schema the file was written with (a ProductVersionType name).</summary>
        public string Schema
        {
            get { return Info("SchemaVersion"); }
        }

        public List<UserId> ListUsers(object filter)
        {
            List<UserId> users = new List<UserId>();
            using (IDataReader r = Command("SELECT SIN FROM Users ORDER BY rowid").ExecuteReader())
                while (r.Read()) users.Add(new UserId(Convert.ToInt32(r.GetValue(0))));
            return users;
        }

        /// <summary>
        /// Fills the data set with the user's return; its tables are emptied first. A cell of a
        /// table or column the data set lacks comes back as a text column of its own.
        /// </summary>
        public void Load(UserId user, DataSet data)
        {
            foreach (DataTable t in data.Tables) t.Rows.Clear();
            SqliteCommand cmd = Command("SELECT TableName, RowNo, ColumnName, Value FROM ReturnData WHERE SIN = @sin ORDER BY TableName, RowNo");
            cmd.Parameters.AddWithValue("@sin", user.SIN);
            using (IDataReader r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    DataColumn c = TaxDataRep.FindOrAddColumn(data, r.GetString(0), r.GetString(2));
                    DataTable t = c.Table;
                    int row = Convert.ToInt32(r.GetValue(1));
                    while (t.Rows.Count <= row) t.Rows.Add(t.NewRow());
                    t.Rows[row][c] = Convert.ChangeType(r.GetString(3), c.DataType, CultureInfo.InvariantCulture);
                }
            }
            data.AcceptChanges();
        }

        /// <summary>
        /// Writes the user's return, with its provincial data set, into the file (replacing what it held for that SIN) and marks
        /// the file as written by productType with the current schema.
        /// </summary>
        public void Save(UserId user, DataSet data, string productType)
        {
            using (SqliteTransaction tx = connection.BeginTransaction())
            {
                Command("CREATE TABLE IF NOT EXISTS Info (Name TEXT PRIMARY KEY, Value TEXT)").ExecuteNonQuery();
                Command("CREATE TABLE IF NOT EXISTS Users (SIN INTEGER PRIMARY KEY)").ExecuteNonQuery();
                Command("CREATE TABLE IF NOT EXISTS ReturnData (SIN INTEGER, TableName TEXT, RowNo INTEGER, ColumnName TEXT, Value TEXT)").ExecuteNonQuery();
                SetInfo("ProductType", productType ?? "");
                SetInfo("SchemaVersion", ProductVersionType.Enterprise4.ToString());
                SqliteCommand cmd = Command("INSERT OR IGNORE INTO Users (SIN) VALUES (@sin)");
                cmd.Parameters.AddWithValue("@sin", user.SIN);
                cmd.ExecuteNonQuery();
                cmd = Command("DELETE FROM ReturnData WHERE SIN = @sin");
                cmd.Parameters.AddWithValue("@sin", user.SIN);
                cmd.ExecuteNonQuery();
                DataSet prov = data is TaxDatabase ? ((TaxDatabase)data).ProvincialDataDb : null;
                foreach (DataTable t in prov == null ? data.Tables.Cast<DataTable>() : data.Tables.Cast<DataTable>().Concat(prov.Tables.Cast<DataTable>()))
                    for (int row = 0; row < t.Rows.Count; row++)
                        foreach (DataColumn c in t.Columns)
                        {
                            object v = t.Rows[row][c];
                            if (v == DBNull.Value) continue;
                            cmd = Command("INSERT INTO ReturnData (SIN, TableName, RowNo, ColumnName, Value) VALUES (@sin, @t, @r, @c, @v)");
                            cmd.Parameters.AddWithValue("@sin", user.SIN);
                            cmd.Parameters.AddWithValue("@t", t.TableName);
                            cmd.Parameters.AddWithValue("@r", row);
                            cmd.Parameters.AddWithValue("@c", c.ColumnName);
                            cmd.Parameters.AddWithValue("@v", Convert.ToString(v, CultureInfo.InvariantCulture));
                            cmd.ExecuteNonQuery();
                        }
                tx.Commit();
            }
        }

        private string Info(string name)
        {
            SqliteCommand cmd = Command("SELECT Value FROM Info WHERE Name = @n");
            cmd.Parameters.AddWithValue("@n", name);
            return Convert.ToString(cmd.ExecuteScalar());
        }

        private void SetInfo(string name, string value)
        {
            SqliteCommand cmd = Command("INSERT OR REPLACE INTO Info (Name, Value) VALUES (@n, @v)");
            cmd.Parameters.AddWithValue("@n", name);
            cmd.Parameters.AddWithValue("@v", value);
            cmd.ExecuteNonQuery();
        }

        private SqliteCommand Command(string sql)
        {
            SqliteCommand cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            return cmd;
        }
    }

    /// <summary>Checks that a return file was written with the schema a product version reads.</summary>
    public static class SchemaVersion
    {
        public static void VersionCheck(SQLiteDbDriver driver, ProductVersionType version)
        {
            string schema = driver.Schema;
            if (schema != version.ToString())
                throw new Exception("Schema version " + schema + " of the file is not " + version + ".");
        }
    }
}
