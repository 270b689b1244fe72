// Stand-in for System.Data.OleDb.OleDbDataReader (.NET Framework) over a SQLite reader. SQLite keeps whole
// numbers as 64-bit and dates as text, so the typed getters convert; a NULL throws InvalidCastException, as
// in OleDb. A time without a date reads as that time on 1 January of year 1.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public short GetInt16(int ordinal)
        {
            return Convert.ToInt16(getValue(ordinal), CultureInfo.InvariantCulture);
        }

        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(getValue(ordinal), CultureInfo.InvariantCulture);
        }

        public string GetString(int ordinal)
        {
            object value = getValue(ordinal);
            if (value is DBNull)
            {
                throw new InvalidCastException("The value is NULL.");
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public DateTime GetDateTime(int ordinal)
        {
            if (reader.IsDBNull(ordinal))
            {
                throw new InvalidCastException("The value is NULL.");
            }
            return DateTime.Parse(reader.GetString(ordinal), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault);
        }

        public void Close()
        {
            reader.Close();
        }

        /// <summary>
        /// The value in the type the column declares; a text that does not fit that type, such as a
        /// date written in the local form, comes back as the text.
        /// </summary>
        private object getValue(int ordinal)
        {
            try
            {
                return reader.GetValue(ordinal);
            }
            catch (FormatException)
            {
                return reader.GetString(ordinal);
            }
        }
    }
}
