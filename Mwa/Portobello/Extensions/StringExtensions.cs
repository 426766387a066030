namespace Mwa.Portobello.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The string formatted as a whole number with format, or defaultValue when it is no whole
        /// number.
        /// </summary>
        public static string ToIntFormat(this string theString, string format, string defaultValue)
        {
            int theNumber;
            if (int.TryParse(theString, out theNumber))
                return string.Format(format, theNumber);

            return defaultValue;
        }
    }
}
