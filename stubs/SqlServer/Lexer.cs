// Part of the SQL Server stand-in (see Program.cs): T-SQL tokens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum T { Word, Ident, Str, Num, Hex, Var, Op }

    sealed class Tok
    {
        public T Kind;
        public string Text;     // Word: as written; Ident: unquoted name; Str: value (unescaped); others: as written
        public bool Space;      // whitespace before it
        public bool Line;       // a line break before it
        public bool NPrefix;    // N'..'
        public bool Gen;        // written by the stand-in (not from the T-SQL text)
        public Tok(T k, string t, bool sp = true) { Kind = k; Text = t; Space = sp; }
        public bool Is(string w) => (Kind == T.Word) && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => Kind == T.Op && Text == o;
        public bool IsAny(params string[] ws) { foreach (var w in ws) if (Is(w)) return true; return false; }
        public string Upper => Text.ToUpperInvariant();
        public bool IsName => Kind == T.Word || Kind == T.Ident;
        public override string ToString() => Render();
        public Tok Clone() => (Tok)MemberwiseClone();

        public string Render()
        {
            switch (Kind)
            {
                case T.Ident: return "`" + Text.Replace("`", "``") + "`";
                case T.Str: return "'" + Text.Replace("\\", "\\\\").Replace("'", "''") + "'";   // MariaDB reads backslash escapes
                default: return Text;
            }
        }
    }

    static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            bool space = false, line = false;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { space = true; if (c == '\n') line = true; i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; space = true; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    space = true; continue;
                }
                Tok t;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; t = Str(s, ref i); t.NPrefix = true; }
                else if (c == '\'') t = Str(s, ref i);
                else if (c == '[')
                {
                    int j = s.IndexOf(']', i + 1);
                    while (j >= 0 && j + 1 < n && s[j + 1] == ']') j = s.IndexOf(']', j + 2);
                    if (j < 0) j = n - 1;
                    t = new Tok(T.Ident, s.Substring(i + 1, j - i - 1).Replace("]]", "]").TrimEnd(' ')); i = j + 1;   // SQL Server drops trailing spaces: [msg_status ]
                }
                else if (c == '"' || c == '`')
                {
                    // Only the next matching quote closes the name, so a doubled quote inside is
                    // not read as one quote the way SQL Server reads it; "..." is always taken as
                    // a name, which SQL Server does only with QUOTED_IDENTIFIER ON, and SQL Server
                    // does not quote names with backticks at all.
                    int j = s.IndexOf(c, i + 1); if (j < 0) j = n - 1;
                    t = new Tok(T.Ident, s.Substring(i + 1, j - i - 1)); i = j + 1;
                }
                else if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int j = i + 2; while (j < n && Uri.IsHexDigit(s[j])) j++;
                    t = new Tok(T.Hex, s.Substring(i, j - i)); i = j;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int j = i; while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n && (char.IsDigit(s[j + 1]) || s[j + 1] == '-' || s[j + 1] == '+')) { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                    t = new Tok(T.Num, s.Substring(i, j - i)); i = j;
                }
                else if (c == '@')
                {
                    int j = i + 1; if (j < n && s[j] == '@') j++;
                    while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '#' || s[j] == '$')) j++;
                    t = new Tok(T.Var, s.Substring(i, j - i)); i = j;
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int j = i + 1;
                    while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '#' || s[j] == '$')) j++;
                    string w = s.Substring(i, j - i);
                    t = w.StartsWith("#") ? new Tok(T.Ident, w) : new Tok(T.Word, w); i = j;
                }
                else
                {
                    string[] ops = { "<>", "!=", ">=", "<=", "!<", "!>", "+=", "-=", "*=", "/=", "||", "::" };
                    string op = ops.FirstOrDefault(o => string.CompareOrdinal(s, i, o, 0, 2) == 0);
                    if (op == null) op = c.ToString();
                    t = new Tok(T.Op, op); i += op.Length;
                }
                t.Space = space; t.Line = line; space = false; line = false;
                r.Add(t);
            }
            return r;
        }

        static Tok Str(string s, ref int i)
        {
            var sb = new StringBuilder();
            i++;
            while (i < s.Length)
            {
                if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                sb.Append(s[i++]);
            }
            // A string with no closing quote ends here at the end of the text, where SQL Server
            // rejects the batch with an unclosed quotation mark error.
            return new Tok(T.Str, sb.ToString());
        }

        public static string Render(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            var list = toks as IList<Tok> ?? toks.ToList();
            for (int next = 1; next <= list.Count; next++)
            {
                var t = list[next - 1];
                if (prev != null && (t.Space || NeedsSpace(prev, t))) sb.Append(t.Line ? '\n' : ' ');
                if (t.Kind == T.Word && !t.Gen && MariaReserved.Contains(t.Text) && !(next < list.Count && list[next].IsOp("(")))
                    sb.Append('`').Append(t.Text).Append('`');      // a column named like a MariaDB keyword
                else sb.Append(t.Render());
                prev = t;
            }
            return sb.ToString();
        }

        static bool NeedsSpace(Tok a, Tok b)
        {
            bool wa = a.Kind != T.Op, wb = b.Kind != T.Op;
            return wa && wb;
        }

        public static Tok W(string w) => new Tok(T.Word, w) { Gen = true };
        public static Tok Op(string o, bool sp = false) => new Tok(T.Op, o, sp);
        public static List<Tok> Gen(string s) { var r = Lex(s); foreach (var t in r) t.Gen = true; return r; }

        /// <summary>MariaDB reserved words that T-SQL lets a program use as plain column or table names.</summary>
        static readonly HashSet<string> MariaReserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "RANGE","LONG","MATCH","SQL","USAGE","DIV","MOD","XOR","REGEXP","RLIKE","INTERVAL","SIGNAL","RESIGNAL","CONDITION","SEPARATOR","UNDO",
            "RELEASE","LEAVE","LOOP","EXIT","SPATIAL","DUAL","STARTING","CHANGE","EACH","FORCE","IGNORE","SHOW","KEYS","LINES","LOAD","PURGE",
            "RENAME","DELAYED","BOTH","ACCESSIBLE","INOUT","ITERATE","RECURSIVE","WINDOW","STORED","VIRTUAL","GENERAL","SLOW","ANALYZE","EXPLAIN",
            "DESCRIBE","ZEROFILL","REQUIRE","TERMINATED","OUTFILE","INFILE","HIGH_PRIORITY","LOW_PRIORITY","MAXVALUE","SENSITIVE","SPECIFIC",
            "SQLSTATE","SSL","MODIFIES","READS","LINEAR","ELSEIF","ENCLOSED","ESCAPED","DISTINCTROW","WRITE","LOCK","UNLOCK","DATABASES",
            "DETERMINISTIC","INT1","INT2","INT3","INT4","INT8","FLOAT4","FLOAT8","MIDDLEINT","YEAR_MONTH","DAY_HOUR","DAY_MINUTE","DAY_SECOND",
            "HOUR_MINUTE","HOUR_SECOND","MINUTE_SECOND","UTC_DATE","UTC_TIME","LOCALTIME","LOCALTIMESTAMP","GET","OPTIMIZE","OPTIONALLY",
            "SQLEXCEPTION","SQLWARNING","STRAIGHT_JOIN","RETURNING","ASENSITIVE","BEFORE","LIMIT","UNSIGNED","REPEAT","REPLACE" };
    }
}
