// Stands in for the Jet OLE DB provider (System.Data.OleDb) on top of SQLite (Mono.Data.Sqlite).
// Parameters are bound by position, in Add order, as OleDb does; names are ignored.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Single = 4,
        Boolean = 11,
        VarChar = 200
    }

    public class OleDbParameter
    {
        private readonly OleDbType type;

        internal OleDbParameter(OleDbType type)
        {
            this.type = type;
        }

        public object Value { get; set; }

        // The value as SQLite stores it.
        internal object SqliteValue()
        {
            object v = Value;
            switch (type)
            {
                case OleDbType.Boolean:
                    return ToBit(v);
                case OleDbType.Single:
                    if (v == null || v is DBNull)
                        return DBNull.Value;
                    return SingleToDouble(Convert.ToSingle(v, CultureInfo.CurrentCulture));
                case OleDbType.Integer:
                    if (v == null || v is DBNull)
                        return DBNull.Value;
                    return Convert.ToInt32(v, CultureInfo.CurrentCulture);
                default: // VarChar
                    if (v == null || v is DBNull)
                        return DBNull.Value;
                    return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }

        // Booleans are stored as 1/0; null, DBNull and "" are No, as Jet stores them.
        private static long ToBit(object v)
        {
            if (v == null || v is DBNull)
                return 0;
            if (v is bool)
                return (bool)v ? 1 : 0;
            string s = v as string;
            if (s != null)
            {
                if (s == "")
                    return 0;
                if (s == "1" || s == "-1")
                    return 1;
                if (s == "0")
                    return 0;
                return bool.Parse(s) ? 1 : 0;   // "True"/"False" in any case; anything else throws
            }
            return Convert.ToBoolean(v, CultureInfo.CurrentCulture) ? 1 : 0;
        }

        // 120.3f is stored as 120.3, not 120.30000305...
        private static double SingleToDouble(float f)
        {
            if (float.IsNaN(f) || float.IsInfinity(f))
                return f;
            try
            {
                decimal d = (decimal)f;
                if (d != 0m || f == 0f)
                    return (double)d;
            }
            catch (OverflowException)
            {
            }
            return f;   // outside decimal's range: plain double
        }
    }

    public class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter p = new OleDbParameter(type);
            items.Add(p);
            return p;
        }

        internal int Count
        {
            get { return items.Count; }
        }

        internal OleDbParameter this[int index]
        {
            get { return items[index]; }
        }
    }
}
