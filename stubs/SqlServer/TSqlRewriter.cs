// Stand-in for SQL Server's T-SQL dialect: rewrites the T-SQL forms the parts' statements send into SQLite's.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// The rewriting rules, applied in order to every command text (case-insensitive, `.` matches new lines).
    /// Each rule is one regular expression and its replacement. To add a form: append one line to Rules (with a
    /// comment naming the part that sends it), where it can't disturb the rules before it. Rules see the text as
    /// the caller set it (Dapper's `in @list` expansion included); they run again on every execution.
    /// Forms SQLite takes as written need no rule: `update T set … from X t where …` (SQLite 3.33+), `rtrim(`,
    /// `case`, `union all`, `@name` parameters.
    /// </summary>
    public static class TSqlRewriter
    {
        public static readonly List<KeyValuePair<Regex, string>> Rules = new List<KeyValuePair<Regex, string>>
        {
            // 007: table hints `with(nolock)` go.
            Rule(@"\s+with\s*\(\s*nolock\s*\)", ""),
            // 007: isnull( → ifnull(
            Rule(@"\bisnull\s*\(", "ifnull("),
            // 007: getdate() → local date and time
            Rule(@"\bgetdate\s*\(\s*\)", "datetime('now','localtime')"),
            // 007: len( → length(
            Rule(@"\blen\s*\(", "length("),
            // 007: left(x, n → substr(x, 1, n
            Rule(@"\bleft\s*\(([^,()]+),", "substr($1,1,"),
            // 007: substring( → substr(
            Rule(@"\bsubstring\s*\(", "substr("),
            // 007: string + string, written as `)+'`, `'+'` or `'+f(` in the statements → ||
            Rule(@"\)\s*\+\s*'", ")||'"),
            Rule(@"'\s*\+\s*(?='|\w+\s*\()", "'||"),
            // 007: set identity_insert #t on|off → a statement that does nothing (SQLite takes explicit ids anyway)
            Rule(@"^\s*set\s+identity_insert\s+\S+\s+(on|off)\s*;?\s*$", "select 1"),
            // 007: select cols into #t from … → create temp table #t as select cols from … (`where 1=2` copies no rows)
            Rule(@"\bselect\s+(.+?)\s+into\s+(#\w+)\s+from\b", "create temp table $2 as select $1 from"),
            // 007: #t (temp table) → temp.t
            Rule(@"#(\w+)", "temp.$1"),
            // 007: if not exists(q) begin insert into T(cols) values(v) end → insert into T(cols) select v where not exists(q)
            Rule(@"^\s*if\s+not\s+exists\s*\((.+?)\)\s*begin\s+(insert\s+into\s+[^(]+\([^)]*\))\s*values\s*\((.*)\)\s*;?\s*end\s*;?\s*$",
                "$2 select $3 where not exists($1)"),
            // 007: select top N … (one statement) → select … limit N
            Rule(@"^\s*select\s+top\s+(\d+)\s+(.*?)\s*;?\s*$", "select $2 limit $1"),
            // 008: update T set T.c = v from T, X where … → update T set c = v from X where … (SQLite names the target once)
            Rule(@"\bupdate\s+(\w+)\s+set\s+\1\.(\w+)\s*=\s*(.+?)\s+from\s+\1\s*,\s*", "update $1 set $2 = $3 from "),
            // 008: join T a on a.x = y and c = … → … and a.c = … (SQL Server looks for an unqualified column of an ON only in
            // the tables joined so far; SQLite in all of them)
            Rule(@"(\bjoin\s+\w+\s+(\w+)\s+on\s+\2\.\w+\s*=\s*[\w.@]+\s+and\s+)([a-z_]\w*\s*=)", "$1$2.$3"),
            // 003: sysobjects (name, type: U table, V view, P procedure) → the same columns from SQLite's catalogue
            Rule(@"\bsysobjects\b", "(select name, case type when 'table' then 'U' when 'view' then 'V' end as type from sqlite_master"
                + " where name not like 'sqlite%' and name <> 'stand_in_procedure' union all select name, 'P' from stand_in_procedure)"),
            // 003, 008: convert(char(10), x, 121) (the date part yyyy-mm-dd; x a name or getdate()) → substr(x,1,10)
            Rule(@"\bconvert\s*\(\s*char\s*\(\s*10\s*\)\s*,\s*(\w+\s*\([^()]*\)|[^,()]+?)\s*,\s*121\s*\)", "substr($1,1,10)"),
            // 003: syscolumns (id: the table, name, length: the declared length) and sysindexes (id, name) from SQLite's
            // catalogue; object_id('t') → 't' (the stand-in's object id of a table is its name)
            Rule(@"\bsyscolumns\b", "(select m.name as id, p.name as name, cast(substr(p.type, instr(p.type, '(') + 1) as integer) as length"
                + " from sqlite_master m, pragma_table_info(m.name) p where m.type = 'table')"),
            Rule(@"\bsysindexes\b", "(select tbl_name as id, name from sqlite_master where type = 'index')"),
            Rule(@"\bobject_id\s*\(\s*('[^']*')\s*\)", "$1"),
        };

        /// <summary>
        /// The SQLite form of a T-SQL text.
        /// </summary>
        public static string Rewrite(string sql)
        {
            foreach (var rule in Rules)
                sql = rule.Key.Replace(sql, rule.Value);
            return sql;
        }

        private static KeyValuePair<Regex, string> Rule(string pattern, string replacement)
        {
            return new KeyValuePair<Regex, string>(new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline), replacement);
        }
    }
}
