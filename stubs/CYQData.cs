// Stand-in for the CYQ.Data data layer, which no registry here serves: MProc runs one SQL text
// with named parameters on SQLite (Microsoft.Data.Sqlite) through the connection string Conn of
// the program's config.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using CYQ.Data.Table;
using Microsoft.Data.Sqlite;

namespace CYQ.Data
{
    public class MProc : IDisposable
    {
        private readonly SqliteConnection connection;
        private SqliteCommand command;

        public MProc(string sql)
        {
            connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["Conn"].ConnectionString);
            connection.Open();
            ResetProc(sql);
        }

        /// <summary>Starts a new command with this SQL; the parameters set before are dropped.</summary>
        public void ResetProc(string sql)
        {
            command = connection.CreateCommand();
            command.CommandText = sql;
        }

        public void Set(string name, object value)
        {
            command.Parameters.AddWithValue("@" + name, value);
        }

        public MDataTable ExeMDataTable()
        {
            DataTable table = new DataTable();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                table.Load(reader);
            }
            return new MDataTable(table);
        }

        public int ExeNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}

namespace CYQ.Data.Table
{
    public class MDataTable
    {
        private readonly DataTable table;

        public MDataTable(DataTable table)
        {
            this.table = table;
            Rows = new List<MDataRow>();
            foreach (DataRow row in table.Rows) Rows.Add(new MDataRow(row.ItemArray));
        }

        public List<MDataRow> Rows { get; private set; }

        /// <summary>Shows the rows in the grid's own columns, matched by DataPropertyName.</summary>
        public void Bind(DataGridView grid)
        {
            grid.AutoGenerateColumns = false;
            grid.DataSource = table;
        }
    }

    public class MDataRow
    {
        private readonly object[] values;

        public MDataRow(object[] values)
        {
            this.values = values;
        }

        public object GetItemValue(int index)
        {
            return values[index];
        }
    }
}
