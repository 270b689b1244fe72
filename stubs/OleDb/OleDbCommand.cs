// Stand-in for System.Data.OleDb.OleDbCommand (.NET Framework) with the Jet 4.0 provider: the command text
// runs on SQLite. Jet SQL that SQLite reads otherwise is rewritten first: a "double-quoted" text is a string
// in Jet and becomes a 'single-quoted' one. SQLite binds "?" by position as Jet does; dates are passed as
// ISO text, which the reader parses back.
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = toSQLite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(toSQLite().ExecuteReader());
        }

        private SqliteCommand toSQLite()
        {
            if (connection == null || connection.sqlite == null)
            {
                throw new InvalidOperationException("The command requires an open connection.");
            }
            SqliteCommand command = new SqliteCommand(toSQLiteText(commandText), connection.sqlite);
            foreach (OleDbParameter parameter in Parameters.items)
            {
                object value = parameter.Value is DateTime ?
                    ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : parameter.Value;
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return command;
        }

        /// <summary>
        /// Jet's "text" is SQLite's 'text'; quotes inside are doubled in the new form. For example,
        /// "10:30" becomes '10:30' and "it's" becomes 'it''s'. 'Single-quoted' text stays as it is.
        /// </summary>
        private static string toSQLiteText(string jetText)
        {
            StringBuilder text = new StringBuilder(jetText.Length);
            char quote = '\0';
            foreach (char c in jetText)
            {
                if (quote == '\0' && (c == '\'' || c == '"'))
                {
                    quote = c;
                    text.Append('\'');
                }
                else if (c == quote)
                {
                    quote = '\0';
                    text.Append('\'');
                }
                else
                {
                    text.Append(quote == '"' && c == '\'' ? "''" : c.ToString());
                }
            }
            return text.ToString();
        }
    }
}
