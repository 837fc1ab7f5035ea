// Stand-in for SQL Server's execution of a T-SQL batch of several statements with control flow (003's schema texts,
// InitSQL / InitSQL_Gift): `if [not] exists(…)` / `if (select …) op value` guards, `begin … end` blocks, statements
// written one after another without `;`, and the DDL forms those texts use (CREATE TABLE with identity and timestamp
// columns and a table key written without a comma before it, `[dbo].` and bracketed names, ALTER TABLE ADD of one or
// more columns, CREATE [NON]CLUSTERED INDEX, `insert t(…)` without INTO). ALTER TABLE … ALTER COLUMN writes the
// column's new declared type into the table's text in SQLite's catalogue (the rows stay as they are: SQLite keeps any
// value in any column). CREATE PROCEDURE / FUNCTION texts are accepted and kept
// as the procedure's text in the database (DROP PROCEDURE / FUNCTION removes it); their T-SQL bodies (cursors, table
// variables, #temp tables) are not run here.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Runs a T-SQL batch statement by statement on the SQLite connection: conditions are evaluated in SQLite, each
    /// statement goes through the DDL forms below and then TSqlRewriter.
    /// </summary>
    public static class TSqlBatch
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        private static readonly HashSet<string> Starters = new HashSet<string>
        {
            "if", "else", "begin", "end", "insert", "update", "delete", "create", "alter", "drop", "truncate"
        };

        /// <summary>
        /// Whether a text is a batch for this class: it reads SQL Server's catalogue (sysobjects, syscolumns,
        /// sysindexes), holds DDL, or starts with `if` and holds more than one statement.
        /// </summary>
        public static bool IsBatch(string sql)
        {
            string text = StripComments(sql).Trim();
            if (Regex.IsMatch(text, @"\b(sysobjects|syscolumns|sysindexes)\b", Options))
                return true;
            if (Regex.IsMatch(text, @"^(create|alter|drop)\s+(table|proc|procedure|function|index|nonclustered|clustered|unique)\b", Options))
                return true;
            return Regex.IsMatch(text, @"^if\b", Options) && Regex.Matches(text, @"\b(insert|update|delete|alter|create|drop)\b", Options).Count > 1;
        }

        /// <summary>
        /// Runs the batch; returns the rows changed by its statements.
        /// </summary>
        public static int Run(SqliteCommand command, string sql)
        {
            string text = StripComments(sql);
            var create = Regex.Match(text, @"^\s*create\s+(proc|procedure|function)\s+(\[?dbo\]?\.)?\[?(\w+)", Options);
            if (create.Success)
                return Keep(command, create.Groups[3].Value, sql);
            int pos = 0, rows = 0;
            while (true)
            {
                Node node = Parse(text, ref pos);
                if (node == null)
                    return rows;
                rows += Execute(command, node);
            }
        }

        private class Node
        {
            public string Sql;
            public string Condition;
            public Node Then, Else;
            public List<Node> Block;
        }

        private static Node Parse(string text, ref int pos)
        {
            pos = SkipSpace(text, pos);
            if (pos >= text.Length)
                return null;
            string word = WordAt(text, pos).ToLowerInvariant();
            if (word == "if")
            {
                int start = pos + 2;
                int next = NextStarter(text, start);
                var node = new Node { Condition = text.Substring(start, next - start) };
                pos = next;
                node.Then = Parse(text, ref pos);
                int after = SkipSpace(text, pos);
                if (WordAt(text, after).ToLowerInvariant() == "else")
                {
                    pos = after + 4;
                    node.Else = Parse(text, ref pos);
                }
                return node;
            }
            if (word == "begin")
            {
                pos += 5;
                var block = new List<Node>();
                while (true)
                {
                    int at = SkipSpace(text, pos);
                    if (at >= text.Length)
                        break;
                    if (WordAt(text, at).ToLowerInvariant() == "end")
                    {
                        pos = at + 3;
                        break;
                    }
                    pos = at;
                    block.Add(Parse(text, ref pos));
                }
                return new Node { Block = block };
            }
            int end = NextStarter(text, pos + System.Math.Max(word.Length, 1));
            string statement = text.Substring(pos, end - pos);
            pos = end;
            return new Node { Sql = statement };
        }

        private static int Execute(SqliteCommand command, Node node)
        {
            if (node.Block != null)
            {
                int rows = 0;
                foreach (var child in node.Block)
                    rows += Execute(command, child);
                return rows;
            }
            if (node.Condition != null)
            {
                object value = Run(command, "select case when " + TSqlRewriter.Rewrite(Forms(node.Condition)) + " then 1 else 0 end", true);
                if (System.Convert.ToInt32(value) == 1)
                    return Execute(command, node.Then);
                return node.Else == null ? 0 : Execute(command, node.Else);
            }
            string sql = node.Sql.Trim().TrimEnd(';').Trim();
            if (sql.Length == 0)
                return 0;
            var drop = Regex.Match(sql, @"^drop\s+(proc|procedure|function)\s+(\[?dbo\]?\.)?\[?(\w+)", Options);
            if (drop.Success)
                return Keep(command, drop.Groups[3].Value, null);
            var alter = Regex.Match(Forms(sql), @"^alter\s+table\s+(\w+)\s+alter\s+column\s+(\w+)\s+(.*)$", Options);
            if (alter.Success)
                return AlterColumn(command, alter.Groups[1].Value, alter.Groups[2].Value, alter.Groups[3].Value.Trim());
            var add = Regex.Match(Forms(sql), @"^alter\s+table\s+(\w+)\s+add\s+(.*)$", Options);
            if (add.Success)
            {
                int rows = 0;
                foreach (string column in SplitTop(add.Groups[2].Value))
                    rows += System.Convert.ToInt32(Run(command, "alter table " + add.Groups[1].Value + " add column " + column.Trim(), false));
                return rows;
            }
            if (Regex.IsMatch(sql, @"^create\s+table\b", Options))
                return System.Convert.ToInt32(Run(command, CreateTable(Forms(sql)), false));
            return System.Convert.ToInt32(Run(command, TSqlRewriter.Rewrite(Forms(sql)), false));
        }

        /// <summary>
        /// The forms of a statement outside its string literals: `[dbo].`, `[name]`, `insert t(` without INTO,
        /// [NON]CLUSTERED, COLLATE, `default getdate()`.
        /// </summary>
        private static string Forms(string sql)
        {
            return OutsideStrings(sql, part =>
            {
                part = Regex.Replace(part, @"\[?\bdbo\]?\.", "", Options);
                part = Regex.Replace(part, @"\[(\w+)\]", "$1", Options);
                part = Regex.Replace(part, @"^(\s*insert\s+)(?!into\b)(\w+)", "$1into $2", Options);
                part = Regex.Replace(part, @"\b(non)?clustered\s+", "", Options);
                part = Regex.Replace(part, @"\s+collate\s+\w+", "", Options);
                part = Regex.Replace(part, @"\bdefault\s+(getdate\s*\(\s*\))", "default ($1)", Options);
                return part;
            });
        }

        /// <summary>
        /// CREATE TABLE in SQLite's form: the identity column becomes SQLite's own row id (integer primary key
        /// autoincrement) and leaves the table key, a timestamp column may stay empty, a table key written without a
        /// comma before it gets one, a column named like an SQLite keyword (limit) is quoted.
        /// </summary>
        private static string CreateTable(string sql)
        {
            sql = Regex.Replace(sql, @"([^,(\s])(\s+)primary\s+key\s*\(", "$1,$2primary key(", Options);
            sql = Regex.Replace(sql, @"\btimestamp\s+not\s+null", "timestamp null", Options);
            sql = Regex.Replace(sql, @"([(,]\s*)(limit)(\s)", "$1\"$2\"$3", Options);
            var identity = Regex.Match(sql, @"(\w+)\s+\w+\s*(\(\s*\d+\s*(,\s*\d+\s*)?\))?\s+(not\s+null\s+)?identity\s*(\(\s*\d+\s*,\s*\d+\s*\))?(\s+not\s+null)?", Options);
            if (identity.Success)
            {
                string column = identity.Groups[1].Value;
                sql = sql.Substring(0, identity.Index) + column + " integer primary key autoincrement" + sql.Substring(identity.Index + identity.Length);
                sql = Regex.Replace(sql, @",\s*primary\s+key\s*\(\s*" + column + @"\s*\)", "", Options);
            }
            return TSqlRewriter.Rewrite(sql);
        }

        /// <summary>
        /// The column's type and NULL / NOT NULL in the table's CREATE text become the given ones; the schema version
        /// goes up, so every connection reads the new text.
        /// </summary>
        private static int AlterColumn(SqliteCommand command, string table, string column, string type)
        {
            using (var cmd = new SqliteCommand("select sql from sqlite_master where type = 'table' and name = @table", command.Connection, command.Transaction))
            {
                cmd.Parameters.Add(new SqliteParameter("@table", table));
                string create = Regex.Replace((string)cmd.ExecuteScalar(), @"([(,]\s*""?" + column + @"""?\s+)\w+(\s*\([^)]*\))?(\s+(not\s+)?null)?", "${1}" + type, Options);
                cmd.Parameters.Add(new SqliteParameter("@sql", create));
                cmd.CommandText = "pragma writable_schema = on";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update sqlite_master set sql = @sql where type = 'table' and name = @table";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "pragma writable_schema = off";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "pragma schema_version";
                cmd.CommandText = "pragma schema_version = " + (System.Convert.ToInt64(cmd.ExecuteScalar()) + 1);
                cmd.ExecuteNonQuery();
                return 0;
            }
        }

        private static object Run(SqliteCommand command, string sql, bool scalar)
        {
            using (var cmd = new SqliteCommand(sql, command.Connection, command.Transaction))
            {
                foreach (SqliteParameter parameter in command.Parameters)
                    cmd.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
                try
                {
                    return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
                }
                catch (SqliteException ex)
                {
                    throw new SqliteException(ex.Message + " (statement: " + sql.Trim() + ")");
                }
            }
        }

        /// <summary>
        /// Keeps (body given) or removes (body null) a procedure's or function's text.
        /// </summary>
        private static int Keep(SqliteCommand command, string name, string body)
        {
            using (var cmd = new SqliteCommand(body == null
                ? "delete from " + SqlServerDatabase.ProcedureTable + " where name=@name"
                : "insert or replace into " + SqlServerDatabase.ProcedureTable + "(name, body) values(@name, @body)", command.Connection, command.Transaction))
            {
                cmd.Parameters.Add(new SqliteParameter("@name", name));
                cmd.Parameters.Add(new SqliteParameter("@body", body));
                cmd.ExecuteNonQuery();
                return 0;
            }
        }

        private static string WordAt(string text, int pos)
        {
            int end = pos;
            while (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                end++;
            return text.Substring(pos, end - pos);
        }

        private static int SkipSpace(string text, int pos)
        {
            while (pos < text.Length && (char.IsWhiteSpace(text[pos]) || text[pos] == ';'))
                pos++;
            return pos;
        }

        /// <summary>
        /// The start of the next statement keyword (or `;`) outside parentheses and strings, from pos on.
        /// </summary>
        private static int NextStarter(string text, int pos)
        {
            int depth = 0;
            for (int i = pos; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'')
                    i = StringEnd(text, i);
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (depth == 0 && c == ';')
                    return i;
                else if (depth == 0 && char.IsLetter(c) && (i == 0 || !(char.IsLetterOrDigit(text[i - 1]) || text[i - 1] == '_' || text[i - 1] == '@' || text[i - 1] == '.')))
                {
                    string word = WordAt(text, i);
                    if (Starters.Contains(word.ToLowerInvariant())
                        && !Regex.IsMatch(text.Substring(i), @"^alter\s+column\b", Options))
                        return i;
                    i += word.Length - 1;
                }
            }
            return text.Length;
        }

        /// <summary>
        /// Splits a column list at its commas outside parentheses.
        /// </summary>
        private static IEnumerable<string> SplitTop(string text)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '(')
                    depth++;
                else if (text[i] == ')')
                    depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return text.Substring(start);
        }

        private static string OutsideStrings(string sql, System.Func<string, string> change)
        {
            var result = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                int quote = sql.IndexOf('\'', i);
                if (quote < 0)
                {
                    result.Append(change(sql.Substring(i)));
                    break;
                }
                result.Append(change(sql.Substring(i, quote - i)));
                int end = StringEnd(sql, quote);
                result.Append(sql, quote, end + 1 - quote);
                i = end + 1;
            }
            return result.ToString();
        }

        /// <summary>
        /// The position of the quote that closes the string literal opening at start (`''` inside it is a quote).
        /// </summary>
        private static int StringEnd(string text, int start)
        {
            int i = start + 1;
            while (i < text.Length)
            {
                if (text[i] == '\'')
                {
                    if (i + 1 < text.Length && text[i + 1] == '\'')
                    {
                        i += 2;
                        continue;
                    }
                    return i;
                }
                i++;
            }
            return text.Length - 1;
        }

        /// <summary>
        /// The text without its `--` and `/* */` comments (string literals kept).
        /// </summary>
        private static string StripComments(string sql)
        {
            var result = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = StringEnd(sql, i);
                    result.Append(sql, i, end - i + 1);
                    i = end;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                        i++;
                    result.Append('\n');
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2);
                    i = end < 0 ? sql.Length : end + 1;
                    result.Append(' ');
                }
                else
                    result.Append(c);
            }
            return result.ToString();
        }
    }
}
