/*
 * Re-indents compact JSON in a single character scan: brackets open or close a level of Indent,
 * commas start a new line, colons gain spaces, and whitespace outside strings is dropped. For
 * example, {"a":1} becomes {, then an indented "a" : 1, then }.
 */
using System;
using System.Text;

namespace GARTEMEX.Command.fastJSON
{
	internal static class Formatter {

		public static string Indent = "   ";
		public static void AppendIndent(StringBuilder sb, int count) {
			for (; count > 0; count--) sb.Append(Indent);
		}

		public static string PrettyPrint(string input)
		{
			StringBuilder sb = new StringBuilder();
			int depth = 0;
			int length = input.Length;
			char[] chars = input.ToCharArray();

			for (int i = 0; i < length; ++i)
			{
                char c = chars[i];
				// Copies quoted text verbatim; a backslash also copies the next character, so an
				// escaped quote does not end the string. The copy also stops after ten seconds,
				// and the default branch below appends the closing quote.
				if (c == '"') {

					bool IN_QUOTE = true;
					DateTime st = DateTime.Now;

					while (IN_QUOTE && st.AddSeconds(10) > DateTime.Now) {
						sb.Append(c);
						c = chars[++i];
						if (c == '\\') {
							sb.Append(c);
							c = chars[++i];
						}
						else if (c == '"') IN_QUOTE = false;
					}
				}
				switch (c) {
					case '{':
					case '[':
						sb.Append(c);
						sb.AppendLine();
						AppendIndent(sb, ++depth);
						break;
					case '}':
					case ']':
						sb.AppendLine();
						AppendIndent(sb, --depth);
						sb.Append(c);
						break;
					case ',':
						sb.Append(c);
						sb.AppendLine();
						AppendIndent(sb, depth);
						break;
					case ':':
                        sb.Append(" : ");
						break;
					default:
						if(char.IsWhiteSpace(c) == false)
							sb.Append(c);
						break;
				}
			}
			return sb.ToString ();
		}
	}
}
