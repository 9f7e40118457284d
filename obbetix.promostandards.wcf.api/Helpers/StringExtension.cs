namespace obbetix.promostandards.wcf.api.Helpers
{
    public static class StringExtension
    {
        /// <summary>
        /// Truncates a string to the length specified
        /// </summary>
        /// <param name="str">The string to truncate</param>
        /// <param name="size">The number of characters to truncate to (must be positive)</param>
        /// <returns>
        /// Returns null if null, input string if shorter than limit (or limit is invalid), and truncated string otherwise
        /// </returns>
        public static string Truncate(this string str, int size)
        {
            // A null string passes through unchanged rather than throwing.
            if (str == null)
            {
                return str;
            }
            // A zero or negative size leaves the string whole instead of failing in Substring.
            if (size <= 0)
            {
                return str;
            }
            // Only strings longer than size are cut; a string of exactly size characters is
            // returned as is.
            if (size < str.Length)
            {
                return str.Substring(0, size);
            }
            return str;
        }
    }
}
