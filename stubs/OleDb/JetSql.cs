// Stand-in for the Jet SQL dialect of System.Data.OleDb (Microsoft.Jet.OLEDB): rewrites the
// project's Access SQL (and the few MySQL functions it also uses: ifnull, timestampdiff,
// date_format) into SQLite SQL before Mono.Data.Sqlite runs it. The project's SQL stays as
// written; only what SQLite lacks is rewritten here.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private const RegexOptions I = RegexOptions.IgnoreCase;

        // Whole text (these span quoted literals).
        // timestampdiff( HOUR, date_format( x, '...' ), 'time' ) -> whole hours from x to time
        private static readonly Regex HourDiff = new Regex(@"timestampdiff\(\s*HOUR\s*,\s*date_format\(\s*(.+?)\s*,\s*'[^']*'\s*\)\s*,\s*('[^']*')\s*\)", I);
        // ifnull( sum( x ), 0 ) -> total( x ): the same value, always a REAL (read back as decimal)
        private static readonly Regex SumOrZero = new Regex(@"ifnull\(\s*sum\(([^()]*)\)\s*,\s*0\s*\)", I);
        // select [distinct] top n ... -> select [distinct] ... limit n
        private static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s+(\d+)\s+", I);
        // alter table t alter column c type: SQLite columns carry no length, nothing to change
        private static readonly Regex AlterColumn = new Regex(@"^\s*alter\s+table\s+\w+\s+alter\s+column\b", I);

        // Outside quoted literals only.
        private static readonly Regex Literal = new Regex("'(?:''|[^'])*'");
        private static readonly Regex DeleteStar = new Regex(@"\bdelete\s+\*\s+from\b", I);
        private static readonly Regex Identity = new Regex(@"@@identity\b", I);
        private static readonly Regex NamedParameter = new Regex(@"@\w+");
        private static readonly Regex DateLiteral = new Regex(@"#([^#]+)#");
        private static readonly Regex CStr = new Regex(@"\bCStr\s*\(([^()]*)\)", I);
        private static readonly Regex PlusAfterLiteral = new Regex(@"^(\s*)\+");
        private static readonly Regex PlusBeforeLiteral = new Regex(@"\+(\s*)$");

        public static string Translate(string sql)
        {
            if (AlterColumn.IsMatch(sql))
                return "select 0";
            sql = HourDiff.Replace(sql, "cast((julianday($2) - julianday($1)) * 24 as integer)");
            sql = SumOrZero.Replace(sql, "total($1)");
            string limit = "";
            Match top = Top.Match(sql);
            if (top.Success)
            {
                sql = top.Groups[1].Value + sql.Substring(top.Length);
                limit = " limit " + top.Groups[2].Value;
            }

            StringBuilder sb = new StringBuilder();
            int pos = 0;
            foreach (Match literal in Literal.Matches(sql))
            {
                sb.Append(Code(sql.Substring(pos, literal.Index - pos), pos > 0, true));
                sb.Append(literal.Value);
                pos = literal.Index + literal.Length;
            }
            sb.Append(Code(sql.Substring(pos), pos > 0, false));
            return sb.ToString().TrimEnd().TrimEnd(';') + limit;
        }

        // A stretch of SQL between two quoted literals.
        private static string Code(string code, bool afterLiteral, bool beforeLiteral)
        {
            code = DeleteStar.Replace(code, "delete from");
            code = Identity.Replace(code, "last_insert_rowid()");
            code = NamedParameter.Replace(code, "?");
            code = DateLiteral.Replace(code, m => "'" + ParseDate(m.Groups[1].Value) + "'");
            code = CStr.Replace(code, "cast($1 as text)");
            // '+' joining a string literal is Access's string concatenation
            if (afterLiteral)
                code = PlusAfterLiteral.Replace(code, "$1||");
            if (beforeLiteral)
                code = PlusBeforeLiteral.Replace(code, "||$1");
            return code;
        }

        // #date# is written with the current culture (or yyyy-MM-dd); dates are stored as text.
        private static string ParseDate(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return text;
        }
    }
}
