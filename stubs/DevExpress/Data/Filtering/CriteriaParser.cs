// Stands in for DevExpress XPO: the parser of criteria strings ("Name = 'x' AND Group.Oid = 5 OR NOT ...").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    internal sealed class CriteriaParser
    {
        /// <summary>
        /// Literals are limited to quoted strings, numbers, True, False and "?"; DevExpress also
        /// parses #date# literals, which fail to tokenize in this stub.
        /// </summary>
        static readonly Regex Token = new Regex(
            @"\s*(?:(?<s>'(?:[^']|'')*')|(?<n>-?\d+(?:\.\d+)?)|(?<o><>|!=|<=|>=|==|&&|\|\||[=<>()?])|(?<i>\[[^\]]+\]|[A-Za-z_][\w.]*))");

        static readonly Dictionary<string, BinaryOperatorType> Comparisons = new Dictionary<string, BinaryOperatorType>
        {
            { "=", BinaryOperatorType.Equal }, { "==", BinaryOperatorType.Equal },
            { "<>", BinaryOperatorType.NotEqual }, { "!=", BinaryOperatorType.NotEqual },
            { "<", BinaryOperatorType.Less }, { ">", BinaryOperatorType.Greater },
            { "<=", BinaryOperatorType.LessOrEqual }, { ">=", BinaryOperatorType.GreaterOrEqual }
        };

        readonly List<Match> _tokens = new List<Match>();
        readonly object[] _parameters;
        int _position;
        int _parameter;

        public CriteriaParser(string text, object[] parameters)
        {
            _parameters = parameters ?? new object[0];
            text = text ?? string.Empty;
            int index = 0;
            while (text.Substring(index).Trim().Length > 0)
            {
                Match match = Token.Match(text, index);
                if (!match.Success || match.Index != index)
                {
                    throw new FormatException("Cannot parse criteria: " + text);
                }
                _tokens.Add(match);
                index += match.Length;
            }
        }

        public CriteriaOperator Parse()
        {
            if (_tokens.Count == 0)
            {
                return null;
            }
            CriteriaOperator result = ParseOr();
            if (_position < _tokens.Count)
            {
                throw new FormatException("Unexpected '" + Peek() + "' in criteria");
            }
            return result;
        }

        string Peek()
        {
            return _position < _tokens.Count ? _tokens[_position].Value.Trim() : null;
        }

        bool Accept(params string[] words)
        {
            string token = Peek();
            if (token != null && Array.Exists(words, w => string.Equals(w, token, StringComparison.OrdinalIgnoreCase)))
            {
                _position++;
                return true;
            }
            return false;
        }

        CriteriaOperator ParseOr()
        {
            CriteriaOperator left = ParseAnd();
            while (Accept("OR", "||"))
            {
                left = new GroupOperator(GroupOperatorType.Or, left, ParseAnd());
            }
            return left;
        }

        CriteriaOperator ParseAnd()
        {
            CriteriaOperator left = ParseNot();
            while (Accept("AND", "&&"))
            {
                left = new GroupOperator(GroupOperatorType.And, left, ParseNot());
            }
            return left;
        }

        CriteriaOperator ParseNot()
        {
            if (Accept("NOT", "!"))
            {
                return new NotOperator(ParseNot());
            }
            if (Accept("("))
            {
                CriteriaOperator inner = ParseOr();
                if (!Accept(")"))
                {
                    throw new FormatException("Missing ')' in criteria");
                }
                return inner;
            }
            CriteriaOperator left = ParseOperand();
            // After an operand only a comparison is accepted, so function calls and the In,
            // Between, Like and Is Null forms, which the DevExpress criteria language parses, end
            // in a FormatException in this stub.
            string op = Peek();
            if (op == null || !Comparisons.ContainsKey(op))
            {
                throw new FormatException("Comparison expected in criteria");
            }
            _position++;
            return new BinaryOperator(left, ParseOperand(), Comparisons[op]);
        }

        CriteriaOperator ParseOperand()
        {
            if (_position >= _tokens.Count)
            {
                throw new FormatException("Operand expected in criteria");
            }
            Match token = _tokens[_position++];
            if (token.Groups["s"].Success)
            {
                string s = token.Groups["s"].Value;
                return new OperandValue(s.Substring(1, s.Length - 2).Replace("''", "'"));
            }
            if (token.Groups["n"].Success)
            {
                string n = token.Groups["n"].Value;
                return new OperandValue(n.Contains(".") ? (object)double.Parse(n, CultureInfo.InvariantCulture) : int.Parse(n, CultureInfo.InvariantCulture));
            }
            string text = token.Value.Trim();
            if (text == "?")
            {
                return new OperandValue(_parameters[_parameter++]);
            }
            if (string.Equals(text, "True", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "False", StringComparison.OrdinalIgnoreCase))
            {
                return new OperandValue(bool.Parse(text));
            }
            if (token.Groups["i"].Success)
            {
                return new OperandProperty(text.Trim('[', ']'));
            }
            throw new FormatException("Unexpected '" + text + "' in criteria");
        }
    }
}
