/*
 * Thin static converters between object, string and int; each passes the value straight to
 * ToString, Convert or int.Parse with no checks of its own.
 */
using System;

namespace GaldaBex.Core
{
    public class MiscUtils
    {
        public static string ObjectToString(object objValue)
        {
            return objValue.ToString();
        }

        public static int ObjectToInteger(object objValue)
        {
            return Convert.ToInt32(objValue);
        }

        public static string IntegerToString(int objValue)
        {
            return Convert.ToString(objValue);
        }

        public static int StringToInteger(string objValue)
        {
            return int.Parse(objValue);
        }
    }
}
