/*
 * Static text helpers for splitting and joining comma lists, turning '*' wildcards into '%'
 * patterns, building field=value clauses joined by OR or AND, collapsing spaces, filtering
 * characters, stripping tags, converting to and from UTF-8, and splitting words. The three typed
 * GetAndOrString overloads convert their values to a string array and delegate to the array
 * overload, quoting strings and Guids but not integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GaldaBex;
using GaldaBex.Core;

namespace GaldaBex.Core
{
	public class StringUtils
	{
		public static List<string> GetListFromCommaDelim(string text)
		{
			List<string> ret = new List<string>();
			// All spaces are removed, including those inside items, and one trailing comma is
			// dropped, so 'a, b,' gives [a, b]. An empty string gives a list holding one empty
			// string, and 'a,,b' keeps an empty middle item.
			text = text.Replace(" ", "");

			if(text.EndsWith(","))
			{
				text = text.Substring(0, text.Length - 1);
			}
			if (text.IndexOf(',') > -1)
			{
				ret = text.Split(',').ToList();
			}
			else
			{
				ret.Add(text);
			}
			return ret;
		}

		public static string GetCommaDelimFromStringList(List<string> list)
		{
			return String.Join(",", list.ToArray());
		}

		public static string CheckWildcards(string data)
		{
			// Input with no wildcard is wrapped so it matches anywhere: 'abc' becomes '%abc%',
			// while 'ab*' becomes 'ab%' and is not wrapped. Trim runs after wrapping, so outer
			// spaces of wrapped input stay inside the % signs.
			string ret = data.Replace("*", "%");
			if (ret.IndexOf("%") <= -1)
			{
				ret = "%" + ret + "%";
			}
			return ret.Trim();
		}

		public static string GetAndOrString(string fieldName, List<string> values, bool useOR = true)
		{
			return GetAndOrString(fieldName, values.ToArray(), useOR, true);
		}

		public static string GetAndOrString(string fieldName, List<Guid> values, bool useOR = true)
		{
			List<string> newList = new List<string>();
			foreach (Guid g in values)
			{
				newList.Add(g.ToString());
			}
			return GetAndOrString(fieldName, newList.ToArray(), useOR, true);
		}

		public static string GetAndOrString(string fieldName, List<int> values, bool useOR = true)
		{
			return GetAndOrString(fieldName, values.ConvertAll(new Converter<int, string>(MiscUtils.IntegerToString)).ToArray(), useOR, false);
		}

		public static string GetAndOrString(string fieldName, string[] values, bool useOR = true, bool quoteValues = true)
		{
			// GetUpperBound gives the last index, which is -1 for an empty array, so no clause is
			// written and the result is an empty string. For field 'id' with values a and b under
			// OR, the result is id='a' OR id='b'; the separator follows every value except the
			// last.
			int valueCount = values.GetUpperBound(0);
			StringBuilder ret = new StringBuilder();
			string sep = useOR ? "OR" : "AND";

			for(int loop = 0; loop <= valueCount; loop++)
			{
				if (loop == valueCount)
				{
					// Quoted values have each single quote doubled, so it's becomes 'it''s'.
					// Unquoted values are inserted unchanged.
					if(quoteValues)
						ret.AppendFormat("{0}='{1}'", fieldName, values[loop].Replace("'", "''"));
					else
						ret.AppendFormat("{0}={1}", fieldName, values[loop]);
				}
				else
				{
					if (quoteValues)
						ret.AppendFormat("{0}='{1}' {2} ", fieldName, values[loop].Replace("'", "''"), sep);
					else
						ret.AppendFormat("{0}={1} {2} ", fieldName, values[loop], sep);
				}
			}

			return ret.ToString();
		}

		public static string StripSpaces(string input)
		{
			String inputStr = input;
			RegexOptions options = RegexOptions.None;
			// Only runs of two or more plain spaces shrink to one; tabs, newlines, and single
			// spaces at the start or end are kept.
			Regex regex = new Regex("[ ]{2,}", options);
			inputStr = regex.Replace(inputStr, " ");
			return inputStr;
		}

		public static string RemoveNonLettersAndNonDigitsFromString(string s)
		{
			string result = "";
			string val = s;
			for (int i = 0; i < val.Length; i++)
			{
				char character = val[i];
				
				if (Char.IsLetterOrDigit(character))
				{
					result += character.ToString();
				}
			}
			return result;
		}

		public static string RemoveNonLettersAndNonDigitsAndWhiteSpacesFromString(string s)
		{
			string result = "";
			string val = s;
			for (int i = 0; i < val.Length; i++)
			{
				char character = val[i];

				if (char.IsLetterOrDigit(character))
				{
					if(!char.IsWhiteSpace(character))
					{
						result += character.ToString();
					}
				}
			}
			return result;
		}

		public static string StripHTML(string s)
		{
			// Removes anything between angle brackets. Entities such as &amp; are left undecoded.
			return Regex.Replace(s, "<[^>]+>", "", RegexOptions.IgnoreCase);
		}

		public static byte[] GetUTF8ByteArray(string value)
		{
			return Encoding.UTF8.GetBytes(value);
		}

		public static string GetStringFromUTF8Bytes(byte[] value)
		{
			return Encoding.UTF8.GetString(value);
		}

		public static List<string> GetWordsSeparatedByNonLettersDigits(string value)
		{
			StringBuilder s = new StringBuilder();
			string val = value;
			// Every character that is not a letter or digit becomes a space and empty pieces are
			// dropped, so 'AA-1545/ORD' gives [AA, 1545, ORD].
			for (int i = 0; i < val.Length; i++)
			{
				char character = val[i];

				if (!char.IsLetterOrDigit(character))
				{
					s.Append(" ");
				}
				else
				{
					s.Append(character);
				}
			}
			return s.ToString().Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).ToList();

		}
	}
}
