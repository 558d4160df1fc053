// Stand-in for the maker's SourceSDK library, which no registry serves: a reader and writer of
// Valve's KeyValues text format with only the members the launcher calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SourceSDK
{
    public class KeyValue
    {
        /// <summary>
        /// False: keys are lower-cased as they are read; true: kept as written.
        /// </summary>
        public static bool KeyCasing = false;

        string key;
        string value;
        List<KeyValue> children = new List<KeyValue>();

        public KeyValue(string key)
        {
            this.key = key;
        }

        public string getKey() => key;

        public string getValue() => value;

        public string getValue(string key) => getChildByKey(key)?.value ?? "";

        public List<KeyValue> getChildren() => children;

        public KeyValue getChildByKey(string key) =>
            children.FirstOrDefault(c => string.Equals(c.key, key, StringComparison.OrdinalIgnoreCase));

        public KeyValue findChildByKey(string key)
        {
            foreach (var child in children)
            {
                var found = string.Equals(child.key, key, StringComparison.OrdinalIgnoreCase) ? child : child.findChildByKey(key);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public void addChild(KeyValue child) => children.Add(child);

        public void addChild(string key, string value) => children.Add(new KeyValue(key) { value = value });

        public void clearChildren() => children.Clear();

        /// <summary>
        /// Reads a file (UTF-8, or UTF-16 with a byte order mark) and returns its first top-level node.
        /// </summary>
        public static KeyValue readChunkfile(string path)
        {
            var tokens = Tokenize(File.ReadAllText(path));
            var pos = 0;
            return Parse(tokens, ref pos).FirstOrDefault();
        }

        public static void writeChunkFile(string path, KeyValue root, bool quotes, Encoding encoding)
        {
            var sb = new StringBuilder();
            root.Write(sb, 0, quotes);
            File.WriteAllText(path, sb.ToString(), encoding);
        }

        void Write(StringBuilder sb, int depth, bool quotes)
        {
            var indent = new string('\t', depth);
            sb.Append(indent).Append(Quote(key, quotes));
            if (value != null)
            {
                sb.Append('\t').Append(Quote(value, quotes)).Append("\r\n");
                return;
            }
            sb.Append("\r\n").Append(indent).Append("{\r\n");
            foreach (var child in children)
            {
                child.Write(sb, depth + 1, quotes);
            }
            sb.Append(indent).Append("}\r\n");
        }

        static string Quote(string s, bool quotes) =>
            quotes ? "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"" : s;

        // A quoted token is kept as (true, text) so that a quoted "{" is not taken for a brace.
        static List<(bool quoted, string text)> Tokenize(string s)
        {
            var tokens = new List<(bool, string)>();
            var i = 0;
            while (i < s.Length)
            {
                var c = s[i];
                if (char.IsWhiteSpace(c) || c == '\uFEFF')
                {
                    i++;
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '/')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                }
                else if (c == '{' || c == '}')
                {
                    tokens.Add((false, c.ToString()));
                    i++;
                }
                else if (c == '"')
                {
                    var sb = new StringBuilder();
                    for (i++; i < s.Length && s[i] != '"'; i++)
                    {
                        if (s[i] == '\\' && i + 1 < s.Length)
                        {
                            i++;
                            sb.Append(s[i] == 'n' ? '\n' : s[i]);
                        }
                        else
                        {
                            sb.Append(s[i]);
                        }
                    }
                    i++;
                    tokens.Add((true, sb.ToString()));
                }
                else
                {
                    var start = i;
                    while (i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] != '"' && s[i] != '{' && s[i] != '}') i++;
                    tokens.Add((false, s.Substring(start, i - start)));
                }
            }
            return tokens;
        }

        static List<KeyValue> Parse(List<(bool quoted, string text)> tokens, ref int pos)
        {
            var nodes = new List<KeyValue>();
            while (pos < tokens.Count && (tokens[pos].quoted || tokens[pos].text != "}"))
            {
                var node = new KeyValue(KeyCasing ? tokens[pos].text : tokens[pos].text.ToLowerInvariant());
                pos++;
                if (pos < tokens.Count && !tokens[pos].quoted && tokens[pos].text == "{")
                {
                    pos++;
                    node.children = Parse(tokens, ref pos);
                    pos++;
                }
                else
                {
                    node.value = pos < tokens.Count ? tokens[pos].text : "";
                    pos++;
                }
                nodes.Add(node);
            }
            return nodes;
        }
    }
}
