// Stand-in for the DevExpress WinForms controls (not the maker's code): a small evaluator for unbound-column expressions and filter strings.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.XtraGrid
{
    // Understands [Field], numbers, 'text', + - * /, = <> < > <= >=, And, Or, Not, parentheses,
    // Iif(c, a, b), Round(x[, n]), Contains(s, t), StartsWith(s, t), IsNull(x) and IsNullOrEmpty(x).
    internal sealed class GridExpression
    {
        private readonly string text;
        private int pos;
        private readonly Func<Func<string, object>, object> root;

        public GridExpression(string text)
        {
            this.text = text ?? "";
            try
            {
                root = ParseOr();
                SkipSpaces();
                if (pos < this.text.Length)
                {
                    root = null;
                }
            }
            catch (FormatException)
            {
                root = null;
            }
        }

        public bool IsValid
        {
            get { return root != null; }
        }

        public object Evaluate(Func<string, object> field)
        {
            if (root == null)
            {
                return null;
            }
            try
            {
                return root(field);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool Fits(Func<string, object> field)
        {
            return Evaluate(field) is bool b && b;
        }

        private void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
            {
                pos++;
            }
        }

        private bool Take(string token)
        {
            SkipSpaces();
            if (string.Compare(text, pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0)
            {
                return false;
            }
            bool word = char.IsLetter(token[0]);
            int end = pos + token.Length;
            if (word && end < text.Length && char.IsLetterOrDigit(text[end]))
            {
                return false;
            }
            pos = end;
            return true;
        }

        private void Expect(string token)
        {
            if (!Take(token))
            {
                throw new FormatException("expected " + token);
            }
        }

        private Func<Func<string, object>, object> ParseOr()
        {
            var left = ParseAnd();
            while (Take("Or") || Take("||"))
            {
                var l = left;
                var r = ParseAnd();
                left = f => IsTrue(l(f)) || IsTrue(r(f));
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseAnd()
        {
            var left = ParseNot();
            while (Take("And") || Take("&&"))
            {
                var l = left;
                var r = ParseNot();
                left = f => IsTrue(l(f)) && IsTrue(r(f));
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseNot()
        {
            if (Take("Not") || Take("!"))
            {
                var inner = ParseNot();
                return f => !IsTrue(inner(f));
            }
            return ParseCompare();
        }

        private Func<Func<string, object>, object> ParseCompare()
        {
            var left = ParseAdd();
            string[] ops = { "<>", "!=", "<=", ">=", "==", "=", "<", ">" };
            foreach (var op in ops)
            {
                if (Take(op))
                {
                    var right = ParseAdd();
                    var o = op;
                    return f => Compare(left(f), right(f), o);
                }
            }
            return left;
        }

        private Func<Func<string, object>, object> ParseAdd()
        {
            var left = ParseMul();
            while (true)
            {
                if (Take("+"))
                {
                    var l = left;
                    var r = ParseMul();
                    left = f => Arith(l(f), r(f), '+');
                }
                else if (Take("-"))
                {
                    var l = left;
                    var r = ParseMul();
                    left = f => Arith(l(f), r(f), '-');
                }
                else
                {
                    return left;
                }
            }
        }

        private Func<Func<string, object>, object> ParseMul()
        {
            var left = ParseUnary();
            while (true)
            {
                if (Take("*"))
                {
                    var l = left;
                    var r = ParseUnary();
                    left = f => Arith(l(f), r(f), '*');
                }
                else if (Take("/"))
                {
                    var l = left;
                    var r = ParseUnary();
                    left = f => Arith(l(f), r(f), '/');
                }
                else
                {
                    return left;
                }
            }
        }

        private Func<Func<string, object>, object> ParseUnary()
        {
            if (Take("-"))
            {
                var inner = ParseUnary();
                return f => Arith(0m, inner(f), '-');
            }
            return ParsePrimary();
        }

        private Func<Func<string, object>, object> ParsePrimary()
        {
            SkipSpaces();
            if (pos >= text.Length)
            {
                throw new FormatException("unexpected end");
            }
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0)
                {
                    throw new FormatException("unclosed field");
                }
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return f => f(name);
            }
            if (c == '\'')
            {
                var sb = new System.Text.StringBuilder();
                pos++;
                while (true)
                {
                    if (pos >= text.Length)
                    {
                        throw new FormatException("unclosed string");
                    }
                    if (text[pos] == '\'')
                    {
                        if (pos + 1 < text.Length && text[pos + 1] == '\'')
                        {
                            sb.Append('\'');
                            pos += 2;
                            continue;
                        }
                        pos++;
                        break;
                    }
                    sb.Append(text[pos++]);
                }
                string s = sb.ToString();
                return f => s;
            }
            if (char.IsDigit(c) || c == '.')
            {
                int start = pos;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                {
                    pos++;
                }
                decimal d = decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
                if (pos < text.Length && (text[pos] == 'm' || text[pos] == 'M'))
                {
                    pos++;
                }
                return f => d;
            }
            if (char.IsLetter(c))
            {
                int start = pos;
                while (pos < text.Length && char.IsLetterOrDigit(text[pos]))
                {
                    pos++;
                }
                string name = text.Substring(start, pos - start);
                if (string.Equals(name, "True", StringComparison.OrdinalIgnoreCase))
                {
                    return f => true;
                }
                if (string.Equals(name, "False", StringComparison.OrdinalIgnoreCase))
                {
                    return f => false;
                }
                if (string.Equals(name, "Null", StringComparison.OrdinalIgnoreCase))
                {
                    return f => null;
                }
                var args = new List<Func<Func<string, object>, object>>();
                Expect("(");
                if (!Take(")"))
                {
                    do
                    {
                        args.Add(ParseOr());
                    }
                    while (Take(","));
                    Expect(")");
                }
                return Function(name, args.ToArray());
            }
            throw new FormatException("unexpected " + c);
        }

        private static Func<Func<string, object>, object> Function(string name, Func<Func<string, object>, object>[] a)
        {
            switch (name.ToLowerInvariant())
            {
                case "iif":
                    if (a.Length == 3)
                    {
                        return f => IsTrue(a[0](f)) ? a[1](f) : a[2](f);
                    }
                    break;
                case "round":
                    if (a.Length == 1 || a.Length == 2)
                    {
                        return f =>
                        {
                            decimal? x = ToDecimal(a[0](f));
                            if (x == null)
                            {
                                return null;
                            }
                            int digits = a.Length == 2 ? (int)(ToDecimal(a[1](f)) ?? 0) : 0;
                            return Math.Round(x.Value, digits, MidpointRounding.AwayFromZero);
                        };
                    }
                    break;
                case "contains":
                    if (a.Length == 2)
                    {
                        return f => Text(a[0](f)).IndexOf(Text(a[1](f)), StringComparison.OrdinalIgnoreCase) >= 0;
                    }
                    break;
                case "startswith":
                    if (a.Length == 2)
                    {
                        return f => Text(a[0](f)).StartsWith(Text(a[1](f)), StringComparison.OrdinalIgnoreCase);
                    }
                    break;
                case "isnull":
                    if (a.Length == 1)
                    {
                        return f => a[0](f) == null;
                    }
                    break;
                case "isnullorempty":
                    if (a.Length == 1)
                    {
                        return f => Text(a[0](f)).Length == 0;
                    }
                    break;
            }
            throw new FormatException("unknown function " + name);
        }

        private static string Text(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static bool IsTrue(object value)
        {
            return value is bool b && b;
        }

        internal static decimal? ToDecimal(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is bool b)
            {
                return b ? 1 : 0;
            }
            try
            {
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static object Arith(object left, object right, char op)
        {
            if (op == '+' && (left is string || right is string))
            {
                return Text(left) + Text(right);
            }
            decimal? l = ToDecimal(left);
            decimal? r = ToDecimal(right);
            if (l == null || r == null)
            {
                return null;
            }
            switch (op)
            {
                case '+':
                    return l.Value + r.Value;
                case '-':
                    return l.Value - r.Value;
                case '*':
                    return l.Value * r.Value;
                default:
                    return r.Value == 0 ? (object)null : l.Value / r.Value;
            }
        }

        private static object Compare(object left, object right, string op)
        {
            int? cmp = null;
            if (left == null || right == null || left is DBNull || right is DBNull)
            {
                bool bothNull = (left == null || left is DBNull) && (right == null || right is DBNull);
                if (op == "=" || op == "==")
                {
                    return bothNull;
                }
                if (op == "<>" || op == "!=")
                {
                    return !bothNull;
                }
                return false;
            }
            decimal? l = left is string ? null : ToDecimal(left);
            decimal? r = right is string ? null : ToDecimal(right);
            if (l != null && r != null)
            {
                cmp = l.Value.CompareTo(r.Value);
            }
            else if (left is DateTime dl && right is DateTime dr)
            {
                cmp = dl.CompareTo(dr);
            }
            else
            {
                cmp = string.Compare(Text(left), Text(right), StringComparison.OrdinalIgnoreCase);
            }
            switch (op)
            {
                case "=":
                case "==":
                    return cmp == 0;
                case "<>":
                case "!=":
                    return cmp != 0;
                case "<":
                    return cmp < 0;
                case ">":
                    return cmp > 0;
                case "<=":
                    return cmp <= 0;
                default:
                    return cmp >= 0;
            }
        }
    }
}
