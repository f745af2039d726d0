// Stand-in for the schedule server's web services: the filter expressions of the Read operations,
// comparisons of a field with a value (=, !=) or with a list (in), joined by and and or, where and
// binds first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace P6WebServicesStub
{
    sealed class Filter
    {
        static readonly Regex _token = new Regex(@"\s*('(?:[^']|'')*'|!=|[=(),]|[^\s=!(),']+)");
        readonly List<string> _tokens;
        int _next;
        readonly Func<JsonObject, bool> _predicate;

        internal Filter(string text)
        {
            _tokens = _token.Matches(text).Select(m => m.Groups[1].Value).ToList();
            _predicate = Or();
            if (_next != _tokens.Count)
                throw new FormatException($"Unexpected '{_tokens[_next]}' in filter: {text}");
        }

        internal bool Matches(JsonObject record) => _predicate(record);

        string Take() => _next < _tokens.Count ? _tokens[_next++] : throw new FormatException("Filter ends too soon.");

        bool NextIs(string word) => _next < _tokens.Count && _tokens[_next].Equals(word, StringComparison.OrdinalIgnoreCase);

        Func<JsonObject, bool> Or()
        {
            var left = And();
            while (NextIs("or"))
            {
                Take();
                var l = left; var right = And();
                left = r => l(r) || right(r);
            }
            return left;
        }

        Func<JsonObject, bool> And()
        {
            var left = Comparison();
            while (NextIs("and"))
            {
                Take();
                var l = left; var right = Comparison();
                left = r => l(r) && right(r);
            }
            return left;
        }

        Func<JsonObject, bool> Comparison()
        {
            string field = Take();
            string op = Take().ToLowerInvariant();
            string Field(JsonObject r) => r.ContainsKey(field) ? SoapServer.Text(r[field]) : null;
            if (op == "in")
            {
                Take();
                var values = new List<string> { Literal(Take()) };
                while (Take() == ",")
                    values.Add(Literal(Take()));
                return r => values.Any(v => SoapServer.ValueComparer.Instance.Compare(Field(r), v) == 0);
            }
            string value = Literal(Take());
            // Only =, != and the in list above are understood in this stub; other operators that
            // the real service's SQL-like filters accept, such as < or like, give a
            // FormatException.
            Func<int, bool> test = op switch
            {
                "=" => c => c == 0,
                "!=" => c => c != 0,
                _ => throw new FormatException($"Unknown operator {op}."),
            };
            return r => test(SoapServer.ValueComparer.Instance.Compare(Field(r), value));
        }

        static string Literal(string token) =>
            token.StartsWith("'") ? token.Substring(1, token.Length - 2).Replace("''", "'") : token;
    }
}
