using GaldaBex.Logging.Lite;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace LogbookPro;
public static class StringExtensions
{
    #region | Methods (Private) |
    /// <summary>
    /// Gets a list from commadelimitedstring.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <returns>List{System.String}.</returns>
    private static List<string> GetListFromCommaDelim(string? text, bool preventDuplicates)
    {
        /*
         *  ",,CA1, CA2 , CA3, ,,,,".ToListFromCommaDelim(true)
         */

        List<string> list = new List<string>();

        text = text?.Replace(" ", "").TrimStart(',').TrimEnd(',');
        if (text == null)
        {
            return list;
        }
        if (text.IndexOf(',') > -1)
        {
            if (preventDuplicates)
            {
                List<string>? arr = text.Split(new char[] { ',' }).ToList();
                if ((arr != null) && (arr.Count > 0))
                {
                    foreach (string s in arr)
                    {
                        if (!list.Contains(s))
                        {
                            list.Add(s);
                        }
                    }
                }
            }
            else
            {
                list = text.Split(new char[] { ',' }).ToList();
            }
        }
        else
        {
            // Input without a comma becomes a one-item list, even when it is empty.
            list.Add(text);
        }

        return list;
    }
    #endregion

    #region | Methods (Public) |
    /// <summary>
    /// Converts to wordcaps.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>A string.</returns>
    public static string ToWordCaps(this string? value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }

        // Lowercases everything, then capitalises the first character and each character after a
        // space. "mcDONALD o'neil" becomes "Mcdonald O'neil"; tabs and hyphens do not start a new
        // word.
        var sb = new StringBuilder(value!.Trim().ToLower());
        for (int i = 0; i < sb.Length; i++)
        {
            if (i == 0 || (i > 0 && sb[i - 1] == ' '))
            {
                sb[i] = char.ToUpper(sb[i]);
            }
        }

        return sb.ToString();
    }
    /// <summary>
    /// Converts to listfromcommadelim.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>List{System.String}.</returns>
    public static List<string> ToListFromCommaDelim(this string? value, bool preventDuplicates = false)
    {
        return GetListFromCommaDelim(value, preventDuplicates);
    }
    /// <summary>
    /// Determines whether the specified string has numbers in it.
    /// </summary>
    /// <param name="value">The value to evaluate.</param>
    /// <returns>true if numbers contains; otherwise, false.</returns>
    public static bool HasNumbers(this string value)
    {
        // char.IsNumber also accepts non-ASCII numerals and fractions, not just 0-9.
        // Whitespace-only input returns false.
        if (value.IsNotNullOrEmpty())
        {
            char[] charArray = value.ToCharArray();
            foreach (char character in charArray)
            {
                if (char.IsNumber(character))
                {
                    return true;
                }
            }
        }

        return false;
    }
    /// <summary>
    /// Determines whether the string specified is null or empty.
    /// </summary>
    /// <param name="value">The string value to check.</param>
    /// <returns>True if the string specified is null or empty, false otherwise.</returns>
    public static bool IsNullOrEmpty(this string? value)
    {
        // Unlike String.IsNullOrEmpty, whitespace-only input counts as empty.
        string? s = null;
        if (value != null)
        {
            s = value?.Trim();
        }
        else
        {
            s = value;
        }

        return String.IsNullOrEmpty(s);
    }
    /// <summary>
    /// Determines whether the string specified is not null or empty.
    /// </summary>
    /// <param name="value">The string value to check.</param>
    /// <returns>True if the string is not null or empty, false otherwise.</returns>
    public static bool IsNotNullOrEmpty(this string? value)
    {
        string? s = null;
        if (value != null)
        {
            s = value?.Trim();
        }
        else
        {
            s = value;
        }

        return !String.IsNullOrEmpty(s);
    }
    /// <summary>
    /// Strips HTML from the string passed.
    /// </summary>
    /// <param name="value">The string value.</param>
    /// <returns>The stripped string.</returns>
    public static string StripHTML(this string value)
    {
        // Removes anything from "<" to the next ">". A lone "<" stays, and entities are not
        // decoded.
        return Regex.Replace(value, "<[^>]+>", "", RegexOptions.IgnoreCase);
    }
    /// <summary>
    /// Strips HTML from the string passed and replaces <br> with a space.
    /// </summary>
    /// <param name="value">The sttring value.</param>
    /// <returns>The stripped string.</returns>
    public static string StripHTMLChangeBRToSpace(this string value)
    {
        // Only the exact lowercase "<br>" becomes a space; "<BR>" or "<br/>" is removed without a
        // space.
        return Regex.Replace(value.Replace("<br>", " "), "<[^>]+>", "", RegexOptions.IgnoreCase);
    }
    /// <summary>
    /// Determines whether the string passed is a parseable DateTime.
    /// </summary>
    /// <param name="value">The string to evaluate.</param>
    /// <returns>true if datetime; otherwise, false.</returns>
    public static bool IsDateTime(this string value)
    {
        if (String.IsNullOrWhiteSpace(value))
        {
            return false;
        }

        // Parsing uses the current culture, so the same text can pass on one device and fail on
        // another.
        return DateTime.TryParse(value, out _);
    }
    /// <summary>
    /// Determines whether the specified value is numeric.
    /// </summary>
    /// <param name="value">The value to evaluate.</param>
    /// <returns>true if numeric; otherwise, false.</returns>
    public static bool IsNumeric(this string value)
    {
        if (String.IsNullOrWhiteSpace(value))
        {
            return false;
        }

        // Uses current-culture number parsing; "true" and "false" also count as numeric.
        if (Double.TryParse(value, out _))
        {
            return true;
        }

        if (Boolean.TryParse(value, out _))
        {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Converts a string in MM/dd/yy
    /// </summary>
    /// <param name="value">string in format of MM/dd/yy</param>
    /// <returns></returns>
    public static DateTime ToDate(this string value)
    {
        // Expects month/day/year separated by '/'. Fewer than three parts or non-numeric parts
        // throw.
        string[]? s = value.Split(new char[] { '/' });
        return new DateTime(CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(Convert.ToInt32(s[2])), Convert.ToInt32(s[0]), Convert.ToInt32(s[1]));
    }
    public static DateTime ToDateFromMMddyyyy(this string value)
    {
        var cultureInfo = CultureInfo.InvariantCulture;
        // Requires two-digit month and day and a four-digit year, so "3/5/..." throws
        // FormatException. The invariant culture keeps the result the same on every device.
        return DateTime.ParseExact(value, "MM/dd/yyyy", cultureInfo);
    }
    #endregion
}
