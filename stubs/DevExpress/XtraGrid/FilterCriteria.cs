// Stand-in for the DevExpress criteria language (DevExpress WinForms, not served): parses the filter
// strings the grid is given ([Field] or "Field", 'text', numbers, AND/OR/NOT, comparisons, IS NULL,
// IN, LIKE, BETWEEN, Contains/StartsWith/EndsWith) and evaluates them on a row object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid {
    internal class FilterCriteria {
        internal enum Kind { And, Or, Not, Compare, IsNull, In, Like, Between, Func, Prop, Quoted, Const }

        internal Kind kind;
        internal string op;      // comparison operator or function name
        internal string name;    // property name (Prop / Quoted)
        internal object value;   // constant value
        internal List<FilterCriteria> args = new List<FilterCriteria>();

        // PARSING

        public static FilterCriteria Parse(string text) {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var p = new Parser(text);
            var c = p.ParseOr();
            p.Expect(null);
            return c;
        }

        /// <summary>The AND operands at the top (the whole criteria when it is no AND).</summary>
        public IEnumerable<FilterCriteria> AndOperands() {
            return kind == Kind.And ? args : new List<FilterCriteria> { this };
        }

        /// <summary>Every property the criteria names.</summary>
        public IEnumerable<string> Properties() {
            if (kind == Kind.Prop || kind == Kind.Quoted) yield return name;
            foreach (var a in args)
                foreach (var n in a.Properties()) yield return n;
        }

        public static string Join(IEnumerable<string> parts) {
            var list = parts.Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
            if (list.Count == 1) return list[0];
            return string.Join(" And ", list.Select(s => "(" + s + ")"));
        }

        public override string ToString() {
            switch (kind) {
                case Kind.And: return string.Join(" And ", args.Select(a => Wrap(a)));
                case Kind.Or: return string.Join(" Or ", args.Select(a => Wrap(a)));
                case Kind.Not: return "Not " + Wrap(args[0]);
                case Kind.Compare: return args[0] + " " + op + " " + args[1];
                case Kind.IsNull: return args[0] + (op == "not" ? " Is Not Null" : " Is Null");
                case Kind.In: return args[0] + (op == "not" ? " Not In (" : " In (") + string.Join(", ", args.Skip(1)) + ")";
                case Kind.Like: return args[0] + (op == "not" ? " Not Like " : " Like ") + args[1];
                case Kind.Between: return args[0] + " Between(" + args[1] + ", " + args[2] + ")";
                case Kind.Func: return op + "(" + string.Join(", ", args) + ")";
                case Kind.Prop: return "[" + name + "]";
                case Kind.Quoted: return "\"" + name + "\"";
                default:
                    if (value == null) return "null";
                    if (value is string) return "'" + ((string)value).Replace("'", "''") + "'";
                    if (value is bool) return (bool)value ? "True" : "False";
                    if (value is DateTime) return "#" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        static string Wrap(FilterCriteria c) {
            return c.kind == Kind.And || c.kind == Kind.Or ? "(" + c + ")" : c.ToString();
        }

        // EVALUATION

        public bool Fit(object row) {
            return ToBool(Eval(row));
        }

        object Eval(object row) {
            switch (kind) {
                case Kind.And: return args.All(a => ToBool(a.Eval(row)));
                case Kind.Or: return args.Any(a => ToBool(a.Eval(row)));
                case Kind.Not: return !ToBool(args[0].Eval(row));
                case Kind.Prop: return GetValue(row, name, out _);
                case Kind.Quoted:
                    // A double-quoted name is a property when the row has one by that name, else text.
                    bool found;
                    object v = GetValue(row, name, out found);
                    return found ? v : name;
                case Kind.Const: return value;
                case Kind.IsNull: {
                    object x = args[0].Eval(row);
                    bool isNull = x == null || x == DBNull.Value;
                    return op == "not" ? !isNull : isNull;
                }
                case Kind.In: {
                    object x = args[0].Eval(row);
                    bool any = args.Skip(1).Any(a => Compare(x, a.Eval(row)) == 0);
                    return op == "not" ? !any : any;
                }
                case Kind.Like: {
                    string x = Convert.ToString(args[0].Eval(row), CultureInfo.InvariantCulture) ?? "";
                    string pattern = "^" + Regex.Escape(Convert.ToString(args[1].Eval(row), CultureInfo.InvariantCulture) ?? "")
                        .Replace("%", ".*").Replace("_", ".") + "$";
                    bool m = Regex.IsMatch(x, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    return op == "not" ? !m : m;
                }
                case Kind.Between: {
                    object x = args[0].Eval(row);
                    return Compare(x, args[1].Eval(row)) >= 0 && Compare(x, args[2].Eval(row)) <= 0;
                }
                case Kind.Func: return EvalFunc(row);
                default: {
                    object a = args[0].Eval(row), b = args[1].Eval(row);
                    if (a == null || b == null) {
                        bool bothNull = a == null && b == null;
                        return (op == "=" || op == "==") ? bothNull : (op == "<>" || op == "!=") ? !bothNull : false;
                    }
                    int r = Compare(a, b);
                    switch (op) {
                        case "=": case "==": return r == 0;
                        case "<>": case "!=": return r != 0;
                        case "<": return r < 0;
                        case "<=": return r <= 0;
                        case ">": return r > 0;
                        default: return r >= 0;
                    }
                }
            }
        }

        object EvalFunc(object row) {
            var vals = args.Select(a => a.Eval(row)).ToList();
            string s0 = vals.Count > 0 ? Convert.ToString(vals[0], CultureInfo.InvariantCulture) ?? "" : "";
            string s1 = vals.Count > 1 ? Convert.ToString(vals[1], CultureInfo.InvariantCulture) ?? "" : "";
            switch (op.ToLowerInvariant()) {
                case "contains": return s0.IndexOf(s1, StringComparison.OrdinalIgnoreCase) >= 0;
                case "startswith": return s0.StartsWith(s1, StringComparison.OrdinalIgnoreCase);
                case "endswith": return s0.EndsWith(s1, StringComparison.OrdinalIgnoreCase);
                case "isnullorempty": return vals[0] == null || s0.Length == 0;
                case "lower": return s0.ToLowerInvariant();
                case "upper": return s0.ToUpperInvariant();
                case "len": return s0.Length;
                // Any name followed by "(" parses as a function, but only these seven are known
                // here, so DevExpress functions such as Trim or Iif fail only when a row is
                // evaluated.
                default: throw new FormatException("Unknown function " + op);
            }
        }

        /// <summary>Reads a (dotted) property of the row; found is false when the row has no such property.</summary>
        public static object GetValue(object row, string path, out bool found) {
            found = false;
            object current = row;
            foreach (string part in path.Split('.')) {
                if (current == null) return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(current)[part];
                if (pd == null) { found = false; return null; }
                found = true;
                current = pd.GetValue(current);
            }
            return current;
        }

        static bool ToBool(object o) {
            return o is bool && (bool)o;
        }

        /// <summary>Compares two values, converting a text constant to the other side's type (dates, numbers, booleans).</summary>
        public static int Compare(object a, object b) {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string && !(b is string)) return -Compare(b, a);
            if (a is DateTime) {
                DateTime db;
                if (b is DateTime) db = (DateTime)b;
                else if (!DateTime.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out db))
                    return string.CompareOrdinal(((DateTime)a).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
                return DateTime.Compare((DateTime)a, db);
            }
            if (a is bool) {
                bool bb;
                if (b is bool) bb = (bool)b;
                else if (!bool.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), out bb)) bb = Convert.ToDouble(b, CultureInfo.InvariantCulture) != 0;
                return ((bool)a).CompareTo(bb);
            }
            if (IsNumber(a) || a is Enum) {
                decimal da = Convert.ToDecimal(a, CultureInfo.InvariantCulture), dbl;
                if (IsNumber(b) || b is Enum) dbl = Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                else if (!decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out dbl))
                    return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
                return da.CompareTo(dbl);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        static bool IsNumber(object o) {
            return o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal || o is uint || o is ulong;
        }

        static FilterCriteria Make(Kind k, string op, params FilterCriteria[] a) {
            var c = new FilterCriteria { kind = k, op = op };
            c.args.AddRange(a);
            return c;
        }

        // TOKENIZER + RECURSIVE DESCENT

        class Token {
            public string type; // "op", "id", "prop", "quoted", "str", "num", "date"
            public string text;
        }

        class Parser {
            readonly List<Token> tokens = new List<Token>();
            int pos;

            public Parser(string s) {
                int i = 0;
                while (i < s.Length) {
                    char c = s[i];
                    if (char.IsWhiteSpace(c)) { i++; continue; }
                    if (c == '[') {
                        int j = s.IndexOf(']', i);
                        if (j < 0) throw new FormatException("Missing ]");
                        tokens.Add(new Token { type = "prop", text = s.Substring(i + 1, j - i - 1) });
                        i = j + 1;
                    }
                    else if (c == '\'' || c == '"') {
                        var sb = new StringBuilder();
                        int j = i + 1;
                        while (true) {
                            if (j >= s.Length) throw new FormatException("Unclosed quote");
                            if (s[j] == c) {
                                if (j + 1 < s.Length && s[j + 1] == c) { sb.Append(c); j += 2; continue; }
                                break;
                            }
                            sb.Append(s[j++]);
                        }
                        tokens.Add(new Token { type = c == '\'' ? "str" : "quoted", text = sb.ToString() });
                        i = j + 1;
                    }
                    else if (c == '#') {
                        int j = s.IndexOf('#', i + 1);
                        if (j < 0) throw new FormatException("Unclosed #");
                        tokens.Add(new Token { type = "date", text = s.Substring(i + 1, j - i - 1) });
                        i = j + 1;
                    }
                    else if (char.IsDigit(c) || ((c == '-' || c == '.') && i + 1 < s.Length && char.IsDigit(s[i + 1]) && PrevAllowsSign())) {
                        int j = i + 1;
                        while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                        tokens.Add(new Token { type = "num", text = s.Substring(i, j - i) });
                        i = j;
                    }
                    else if (char.IsLetter(c) || c == '_') {
                        int j = i + 1;
                        while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '.')) j++;
                        tokens.Add(new Token { type = "id", text = s.Substring(i, j - i) });
                        i = j;
                    }
                    else {
                        string two = i + 1 < s.Length ? s.Substring(i, 2) : null;
                        if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "==" || two == "&&" || two == "||") {
                            tokens.Add(new Token { type = "op", text = two == "&&" ? "and" : two == "||" ? "or" : two });
                            i += 2;
                        }
                        else {
                            tokens.Add(new Token { type = "op", text = c == '!' ? "not" : c.ToString() });
                            i++;
                        }
                    }
                }
            }

            bool PrevAllowsSign() {
                if (tokens.Count == 0) return true;
                Token t = tokens[tokens.Count - 1];
                return t.type == "op" && t.text != ")" || t.type == "id" && IsWord(t, "and", "or", "not", "in");
            }

            static bool IsWord(Token t, params string[] words) {
                return t != null && (t.type == "id" || t.type == "op") && words.Any(w => string.Equals(w, t.text, StringComparison.OrdinalIgnoreCase));
            }

            Token Peek(int k = 0) { return pos + k < tokens.Count ? tokens[pos + k] : null; }

            bool Accept(params string[] words) {
                if (IsWord(Peek(), words)) { pos++; return true; }
                return false;
            }

            public void Expect(string text) {
                Token t = Peek();
                if (text == null) { if (t != null) throw new FormatException("Unexpected " + t.text); return; }
                if (!IsWord(t, text)) throw new FormatException("Expected " + text);
                pos++;
            }

            public FilterCriteria ParseOr() {
                var first = ParseAnd();
                if (!IsWord(Peek(), "or")) return first;
                var c = Make(Kind.Or, null, first);
                while (Accept("or")) c.args.Add(ParseAnd());
                return c;
            }

            FilterCriteria ParseAnd() {
                var first = ParseNot();
                if (!IsWord(Peek(), "and")) return first;
                var c = Make(Kind.And, null, first);
                while (Accept("and")) c.args.Add(ParseNot());
                return c;
            }

            FilterCriteria ParseNot() {
                if (Accept("not")) return Make(Kind.Not, null, ParseNot());
                return ParseCompare();
            }

            FilterCriteria ParseCompare() {
                var left = ParsePrimary();
                Token t = Peek();
                if (t == null) return left;
                if (t.type == "op" && new[] { "=", "==", "<>", "!=", "<", "<=", ">", ">=" }.Contains(t.text)) {
                    pos++;
                    return Make(Kind.Compare, t.text, left, ParsePrimary());
                }
                if (Accept("is")) {
                    bool not = Accept("not");
                    Expect("null");
                    return Make(Kind.IsNull, not ? "not" : null, left);
                }
                bool neg = false;
                if (IsWord(t, "not") && IsWord(Peek(1), "in", "like")) { pos++; neg = true; }
                if (Accept("in")) {
                    Expect("(");
                    var c = Make(Kind.In, neg ? "not" : null, left);
                    do { c.args.Add(ParsePrimary()); } while (Accept(","));
                    Expect(")");
                    return c;
                }
                if (Accept("like")) return Make(Kind.Like, neg ? "not" : null, left, ParsePrimary());
                if (Accept("between")) {
                    Expect("(");
                    var lo = ParsePrimary();
                    Expect(",");
                    var hi = ParsePrimary();
                    Expect(")");
                    return Make(Kind.Between, null, left, lo, hi);
                }
                return left;
            }

            FilterCriteria ParsePrimary() {
                Token t = Peek();
                if (t == null) throw new FormatException("Unexpected end of criteria");
                pos++;
                switch (t.type) {
                    case "prop": return new FilterCriteria { kind = Kind.Prop, name = t.text };
                    case "quoted": return new FilterCriteria { kind = Kind.Quoted, name = t.text };
                    case "str": return new FilterCriteria { kind = Kind.Const, value = t.text };
                    case "date": return new FilterCriteria { kind = Kind.Const, value = DateTime.Parse(t.text, CultureInfo.InvariantCulture) };
                    case "num":
                        if (t.text.Contains(".")) return new FilterCriteria { kind = Kind.Const, value = decimal.Parse(t.text, CultureInfo.InvariantCulture) };
                        return new FilterCriteria { kind = Kind.Const, value = long.Parse(t.text, CultureInfo.InvariantCulture) };
                    case "op":
                        if (t.text == "(") {
                            var inner = ParseOr();
                            Expect(")");
                            return inner;
                        }
                        throw new FormatException("Unexpected " + t.text);
                    default:
                        if (IsWord(t, "true")) return new FilterCriteria { kind = Kind.Const, value = true };
                        if (IsWord(t, "false")) return new FilterCriteria { kind = Kind.Const, value = false };
                        if (IsWord(t, "null")) return new FilterCriteria { kind = Kind.Const, value = null };
                        if (IsWord(Peek(), "(")) {
                            pos++;
                            var f = new FilterCriteria { kind = Kind.Func, op = t.text };
                            if (!Accept(")")) {
                                do { f.args.Add(ParseOr()); } while (Accept(","));
                                Expect(")");
                            }
                            return f;
                        }
                        return new FilterCriteria { kind = Kind.Prop, name = t.text };
                }
            }
        }
    }
}
