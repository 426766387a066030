/*
 * Lenient string parsing and a substring check, used when reading capability values.
 */
using System;
using System.Linq;

namespace Multi
{
    public static class StringExtensions
    {
        #region Methods
        public static int ToInt(this string theString, int defaultNumber = 0)
        {
            int theNumber;
            // Non-numeric, null or out-of-range text yields defaultNumber.
            if (int.TryParse(theString, out theNumber))
                return theNumber;

            return defaultNumber;
        }

        public static bool ToBool(this string theString)
        {
            bool result;
            // Only "true" or "false" in any case parse; anything else gives false.
            if (bool.TryParse(theString, out result))
                return result;

            return false;
        }

        public static bool ContainsAny(this string theString, params string[] tokens) {
            // Only the input is lowercased, so a token "Mobile" won't match "MOBILE".
            string s = theString.ToLower();

            return tokens.Any(s.Contains);
        }
        #endregion
    }
}
