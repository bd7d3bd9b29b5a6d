// Stands in for the Jet OLE DB provider (System.Data.OleDb) on top of SQLite (Mono.Data.Sqlite).
// The rows were read into memory by ExecuteReader, so a reader holds no lock and no statement.
using System;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private readonly List<object[]> rows;
        private int current = -1;
        private bool closed;

        internal OleDbDataReader(List<object[]> rows)
        {
            this.rows = rows;
        }

        public bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public bool Read()
        {
            if (closed)
                throw new InvalidOperationException("The reader is closed.");
            if (current < rows.Count)
                current++;
            return current < rows.Count;
        }

        // The provider's value; DBNull.Value for NULL.
        public object this[int index]
        {
            get
            {
                if (closed || current < 0 || current >= rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                return rows[current][index];
            }
        }

        public void Close()
        {
            closed = true;
        }
    }
}
