// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// System.Data.OleDb.OleDbDataAdapter: fills a DataTable from the SQLite result. Columns get the
// type of their declared column (DATETIME -> DateTime, BIT -> Boolean, MONEY/DECIMAL -> Decimal
// ...); computed columns (COUNT, SUM, Format ...) the type of their values; whole numbers are
// Int32 as in Access.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Fill(dataSet, 0, int.MaxValue, srcTable);
        }

        /// <summary>
        /// Fills maxRecords rows starting at row startRecord of the result.
        /// </summary>
        public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
        {
            using (SqliteCommand command = selectCommand.CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                if (reader.FieldCount == 0)
                    return 0;
                List<object[]> rows = new List<object[]>();
                for (int row = 0; reader.Read() && rows.Count < maxRecords; row++)
                {
                    if (row < startRecord)
                        continue;
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = AccessValue.FromSqlite(reader.GetValue(i));
                    rows.Add(values);
                }
                DataTable table = new DataTable(srcTable);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    for (int n = 1; table.Columns.Contains(name); n++)
                        name = reader.GetName(i) + n;
                    table.Columns.Add(name, ColumnType(reader, rows, i));
                }
                foreach (object[] values in rows)
                    table.Rows.Add(values);
                dataSet.Tables.Add(table);
                return rows.Count;
            }
        }

        private static Type ColumnType(SqliteDataReader reader, List<object[]> rows, int column)
        {
            Type type = null;
            if (reader.GetDataTypeName(column) != "")
                type = reader.GetFieldType(column);
            else
            {
                foreach (object[] values in rows)
                {
                    if (values[column] is DBNull)
                        continue;
                    Type valueType = values[column].GetType();
                    if (type == null || (type == typeof(int) && valueType == typeof(double)))
                        type = valueType;
                    else if (type != valueType && !(type == typeof(double) && valueType == typeof(int)))
                        return typeof(object);
                }
            }
            if (type == null)
                return typeof(object);
            return type == typeof(long) ? typeof(int) : type;
        }

        public void Dispose()
        {
        }
    }
}
