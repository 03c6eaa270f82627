/*
 * Extension methods for strings and string lists. They split delimited text into lists with spaces
 * stripped and join lists back, match T-SQL style wildcards, change case, test for emptiness,
 * strip HTML tags, parse dates, numbers and booleans, write minutes as hours+minutes and pull a
 * phone number out of free text with libphonenumber. The public list methods hand their work to
 * three private helpers, and no state is shared between calls. IsLike and HasNumbers depend on
 * IsNullOrEmpty and IsNotNullOrEmpty, which treat whitespace-only text as empty.
 */
using PhoneNumbers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace GaldaBex.Extensions
{
    public static class StringExtensions
    {
        #region GetListFromCommaDelim

        private static List<string> GetListFromCommaDelim(string text, bool preventDuplicates)
        {
            var output = new List<string>();
            // Spaces are removed everywhere, including inside items, so "New York" becomes
            // "NewYork". Leading and trailing commas are trimmed after the spaces go, and empty
            // items between commas are kept.
            text = text?.Replace(" ", "").TrimStart(',').TrimEnd(',');
            // Null input gives an empty list, not null. Empty or whitespace-only input reaches the
            // else branch and gives a list holding one empty string.
            if (text == null) { return output; }

            if (text.IndexOf(',') > -1)
            {
                if (preventDuplicates)
                {
                    // Example: " a, b,,a ," becomes "a,b,,a" and splits to a, b, "", a; with
                    // duplicates prevented the result is a, b, "".
                    var items = text.Split(',').ToList();
                    if (items != null && items.Count > 0)
                    {
                        foreach (var item in items)
                        {
                            // List.Contains compares strings ordinally, so "A" and "a" are both
                            // kept; the first occurrence wins and input order is preserved.
                            if (!output.Contains(item))
                            {
                                output.Add(item);
                            }
                        }
                    }
                }
                else
                {
                    output = text.Split(',').ToList();
                }
            }
            else
            {
                output.Add(text);
            }

            return output;
        }

        #endregion GetListFromCommaDelim

        #region GetListFromDelimitedString

        /// <summary>
        /// Unlike the comma helper there is no null guard, and only one trailing delimiter is
        /// removed while leading ones stay. Example: "a;b;;" trims to "a;b;" and splits to a, b,
        /// "".
        /// </summary>
        private static List<string> GetListFromDelimitedString(string text, char delimiter)
        {
            var output = new List<string>();
            text = text.Replace(" ", "");
            if (text.EndsWith(delimiter.ToString()))
            {
                text = text.Substring(0, text.Length - 1);
            }

            if (text.IndexOf(delimiter) > -1)
            {
                output = text.Split(delimiter).ToList();
            }
            else
            {
                output.Add(text);
            }

            return output;
        }

        #endregion GetListFromDelimitedString

        #region GetStringFromList

        /// <summary>
        /// Appends a delimiter after every item and then cuts the last one, so ["a","b"] gives
        /// "a,b," and then "a,b". An empty list gives "".
        /// </summary>
        private static string GetStringFromList(List<string> inputList, char delimiter = ',')
        {
            var sb = new StringBuilder();
            foreach (var input in inputList)
            {
                sb.Append(input);
                sb.Append(delimiter);
            }

            // Cut the last delimiter off of the result
            if (sb.Length > 0)
            {
                sb.Length -= 1;
            }

            return sb.ToString();
        }

        #endregion GetStringFromList

        #region IsLike

        /// <summary>
        /// T-SQL String Compare, where pattern has either % or *
        /// </summary>
        public static bool IsLike(this string value, string pattern)
        {
            if (value.IsNullOrEmpty()) { return false; }
            if (pattern.IsNullOrEmpty()) { return false; }

            // '%' wins if it appears anywhere in the pattern; otherwise '*' is the wildcard. A
            // pattern with no wildcard falls through to false.
            char starts = '*';
            if (pattern.Contains("%"))
            {
                starts = '%';
            }
            // Every wildcard of the chosen kind becomes a space before trimming, so only a leading
            // or trailing wildcard vanishes. "ab%cd" leaves "ab cd" for the Contains check.
            var cleanPattern = pattern?.Replace(starts, ' ').Trim();
            var patternPlace = pattern.IndexOf(starts);
            // Only the first wildcard's position picks the test: "Smith%" gives StartsWith "Smith"
            // and "%son" gives EndsWith "son". A lone "%" has index 0 equal to length-1, so
            // StartsWith("") is true.
            if (patternPlace == pattern.Length - 1)
            {
                return value.StartsWith(cleanPattern);
            }
            else if (patternPlace == 0)
            {
                return value.EndsWith(cleanPattern);
            }
            else if (patternPlace > 0)
            {
                return value.Contains(cleanPattern);
            }

            return false;
        }

        #endregion IsLike

        #region Methods

        public static string ToWordCaps(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // The whole string is lowercased with the current culture before capitals are added,
            // so "hELLO wORLD" becomes "Hello World". Whitespace-only input trims to "" and
            // returns "".
            var sb = new StringBuilder(value?.Trim().ToLower());

            for (int i = 0; i < sb.Length; i++)
            {
                // Upper char if the first char or the previous index is a space
                if (i == 0 || ((i > 0) && (sb[i - 1] == ' ')))
                {
                    sb[i] = char.ToUpper(sb[i]);
                }
            }

            return sb.ToString();
        }

        public static List<string> ToListFromCommaDelim(this string value, bool preventDuplicates = false)
        {
            return GetListFromCommaDelim(value, preventDuplicates);
        }

        public static List<string> ConvertDelimitedStringToList(this string value, char delimiter = ',')
        {
            return GetListFromDelimitedString(value, delimiter);
        }

        public static string ConvertListToDelimitedString(this List<string> listIn, char delimiter = ',')
        {
            return GetStringFromList(listIn, delimiter);
        }

        public static bool HasNumbers(this string value)
        {
            if (value.IsNotNullOrEmpty())
            {
                foreach (var character in value.ToCharArray())
                {
                    // char.IsNumber accepts any Unicode numeric character, such as '½' or
                    // superscript digits, not just 0-9.
                    if (char.IsNumber(character))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion Methods

        #region Is..., Any..., All...

        public static bool IsNullOrEmpty(this string value)
        {
            // Whitespace-only strings count as empty, so IsLike and HasNumbers reject "   ".
            return string.IsNullOrWhiteSpace(value?.Trim());
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrWhiteSpace(value?.Trim());
        }

        public static string StripHTML(this string value)
        {
            // Removes anything from '<' to the next '>', including plain text, so "a < b > c"
            // becomes "a  c".
            return Regex.Replace(value, "<[^>]+>", string.Empty, RegexOptions.IgnoreCase);
        }

        public static string StripHTMLChangeBRToSpace(this string value)
        {
            // The replace is case-sensitive and exact, so only "<br>" becomes a space. "<BR>" or
            // "<br/>" is removed by the regex with no space left behind.
            return Regex.Replace(value.Replace("<br>", " "), "<[^>]+>", string.Empty, RegexOptions.IgnoreCase);
        }
        #endregion Is..., Any..., All...

        #region Conversion Extensions

        public static bool IsDateTime(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            DateTime temp;
            // Parses with the current culture, so the same text can pass or fail depending on the
            // machine's settings.
            if (DateTime.TryParse(value, out temp))
            {
                return true;
            }

            return false;
        }

        public static bool IsNumeric(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            if (double.TryParse(value, out var number))
            {
                return true;
            }

            // Text that parses as a boolean, such as "True" or "false", also counts as numeric
            // here.
            if (bool.TryParse(value, out var yesNo))
            {
                return true;
            }

            return false;
        }

        public static DateTime ToDate(this string value)
        {
            // Expects month/day/year split on '/'. A two-digit year is expanded by the invariant
            // calendar's two-digit-year rule; four-digit years pass unchanged. Fewer than three
            // parts or non-integer parts throw.
            string[] vars = value.Split('/');
            return new DateTime(CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(Convert.ToInt32(vars[2])), Convert.ToInt32(vars[0]), Convert.ToInt32(vars[1]));
        }

        public static bool ToBool(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            // Only "true" or "false" parse, in any case and with surrounding whitespace; "1" or
            // "yes" give false.
            if (bool.TryParse(value, out var boolValue))
            {
                return boolValue;
            }

            return false;
        }

        public static DateTime ToDateFromMMddyyyy(this string value)
        {
            var culture = System.Globalization.CultureInfo.InvariantCulture;
            // The exact format needs two-digit month and day and a four-digit year, so a
            // single-digit month without a leading zero throws FormatException.
            return DateTime.ParseExact(value, "MM/dd/yyyy", culture);
        }

        /// <summary>Convert minutes into a block time or HH+MM format string.</summary>
        /// <param name="number">The number to process</param>
        /// <param name="showEmptyTimeInsteadOfError">True will return "0+00" if the value was 0</param>
        /// <param name="errorString">Override the default error output</param>
        public static string ToBlockTimeString(this int number, bool showEmptyTimeInsteadOfError = true, string errorString = null)
        {
            if (number == 0)
            {
                if (showEmptyTimeInsteadOfError)
                {
                    return "0+00";
                }
                // otherwise return the error
                else
                {
                    // errorString defaults to null, so a zero with the flag off returns null
                    // unless a caller supplies text.
                    return errorString;
                }
            }

            // Works on the absolute value and adds the sign back at the end. Example: -135 gives
            // hours 2 and mins 15, so "-2+15"; 605 gives "10+05".
            var hours = Math.Abs(number) / 60;
            var mins = Math.Abs(number) - (hours * 60);

            return string.Format("{0}{1}+{2}", (number < 0) ? "-" : "", hours, mins.ToString().PadLeft(2, '0'));
        }

        #endregion Conversion Extensions

        #region Phone Numbers..

        /// <summary>
        /// Will parse the string and return the phone number and
        /// the text leading up to the actual number.. 
        /// if the value is blank it will just return blank strings..
        /// </summary>
        /// <returns>Returns a tuple of the text before the number and the formatted number (if found)</returns>
        public static Tuple<string, string> ParsePhoneNumber(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // we didn't get a value in.. return blanks for both parts
                return new Tuple<string, string>("", "");
            }

            try
            {
                var phoneUtil = PhoneNumberUtil.GetInstance();
                // The region "US" is how numbers written without a country code are read.
                var numbers = phoneUtil.FindNumbers(value, "US");

                if (numbers != null && numbers.Any())
                {
                    var match = numbers.FirstOrDefault();
                    // Only the first match is used. Item1 is the trimmed text before it, and Item2
                    // is the number in national format; any text after the number is dropped.
                    return new Tuple<string, string>(value?.Substring(0, match.Start).Trim(), phoneUtil.Format(match.Number, PhoneNumberFormat.NATIONAL));
                }
            }
            catch (Exception)
            {
                // we don't want to handle it here, 
                // but we don't want to return a value in the
                // collection for other actions
                // so return back the string
            }

            // if we didn't find the phone number.. lets just send back
            // the string passed and a blank
            return new Tuple<string, string>(value, "");
        }

        #endregion Phone Numbers..

        /// <summary>
        /// No minute conversion happens. TryParse leaves 0 for null, non-integer or out-of-range
        /// input, so "90" gives 90 and "abc" gives 0.
        /// </summary>
        public static int ToIntFromMinutes(this string s)
        {
            var output = 0;
            int.TryParse(s, out output);
            return output;
        }
    }
}
