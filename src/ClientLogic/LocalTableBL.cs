using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using pos.ClientConfig;

namespace pos.ClientLogic
{
    /// <summary>
    /// Reads and writes one table of the till's local SQLite database through the DataSet T that
    /// models it, matching rows on the table's key columns. Each call opens its own connection,
    /// creating a missing database file from LocalSchema.sql first. A failure is written to the
    /// error log and answered with false, or null for a read.
    /// </summary>
    public class LocalTableBL<T> where T : DataSet, new()
    {
        private string _table;
        private string[] _keys;

        public LocalTableBL(params string[] keys)
        {
            _table = new T().Tables[0].TableName;
            _keys = keys;
        }

        public bool DeleteAll()
        {
            try
            {
                using (SqliteConnection conn = Open())
                using (SqliteCommand cmd = new SqliteCommand("DELETE FROM " + _table, conn))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
                return false;
            }
        }

        /// <summary>
        /// Every local row, in a new T whose rows are all Unchanged.
        /// </summary>
        public DataSet GetDataAll()
        {
            try
            {
                DataSet data = new T();
                using (SqliteConnection conn = Open())
                using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT * FROM " + _table, conn))
                {
                    adapter.Fill(data, _table);
                }
                return data;
            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
                return null;
            }
        }

        /// <summary>
        /// Inserts the rows of the table that are not marked Deleted, all or none.
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            return Save(RowsIn(data, false), false);
        }

        /// <summary>
        /// Deletes the local rows whose keys the rows marked Deleted in the table held, all or
        /// none.
        /// </summary>
        public bool DeleteDataByDataSet(DataSet data)
        {
            return Save(RowsIn(data, true), true);
        }

        /// <summary>
        /// Inserts one row; the row and its table are left as they are.
        /// </summary>
        public bool InsertRow(DataRow row)
        {
            return Save(new DataRow[] { row }, false);
        }

        /// <summary>
        /// Deletes the local row with the row's keys; the row and its table are left as they are.
        /// </summary>
        public bool DeleteRow(DataRow row)
        {
            return Save(new DataRow[] { row }, true);
        }

        private List<DataRow> RowsIn(DataSet data, bool deleted)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in data.Tables[_table].Rows)
            {
                if ((row.RowState == DataRowState.Deleted) == deleted)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        private bool Save(IList<DataRow> rows, bool delete)
        {
            try
            {
                using (SqliteConnection conn = Open())
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    foreach (DataRow row in rows)
                    {
                        using (SqliteCommand cmd = delete ? DeleteCommand(row) : InsertCommand(row))
                        {
                            cmd.Connection = conn;
                            cmd.Transaction = trans;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
                return true;
            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
                return false;
            }
        }

        private SqliteCommand InsertCommand(DataRow row)
        {
            SqliteCommand cmd = new SqliteCommand();
            string names = string.Empty;
            string values = string.Empty;
            foreach (DataColumn col in row.Table.Columns)
            {
                string par = "@p" + cmd.Parameters.Count;
                names += (names.Length == 0 ? "" : ", ") + col.ColumnName;
                values += (values.Length == 0 ? "" : ", ") + par;
                cmd.Parameters.Add(new SqliteParameter(par, row[col]));
            }
            cmd.CommandText = "INSERT INTO " + _table + " (" + names + ") VALUES (" + values + ")";
            return cmd;
        }

        private SqliteCommand DeleteCommand(DataRow row)
        {
            // A row marked Deleted only keeps its original values.
            DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
            SqliteCommand cmd = new SqliteCommand();
            string where = string.Empty;
            foreach (string key in _keys)
            {
                string par = "@p" + cmd.Parameters.Count;
                where += (where.Length == 0 ? "" : " AND ") + key + " = " + par;
                cmd.Parameters.Add(new SqliteParameter(par, row[key, version]));
            }
            cmd.CommandText = "DELETE FROM " + _table + " WHERE " + where;
            return cmd;
        }

        private static SqliteConnection Open()
        {
            bool isNew = !File.Exists(XmlAppConfig.DataBase);
            SqliteConnection conn = new SqliteConnection("Data Source=" + XmlAppConfig.DataBase + ";Version=3");
            conn.Open();
            if (isNew)
            {
                using (StreamReader reader = new StreamReader(typeof(LocalTableBL<T>).Assembly.GetManifestResourceStream("pos.ClientLogic.LocalSchema.sql")))
                using (SqliteCommand cmd = new SqliteCommand(reader.ReadToEnd(), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }
    }
}
