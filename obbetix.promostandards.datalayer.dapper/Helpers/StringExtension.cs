/*
 * Extension method that cuts a string to at most size characters; null input, a size of zero or
 * less, and strings already short enough come back unchanged.
 */
namespace obbetix.promostandards.datalayer.dapper.Helpers
{
    public static class StringExtension
    {
        public static string Truncate(this string str, int size)
        {
            if(str == null)
            {
                return str;
            }

            if (size <= 0)
            {
                return str;
            }

            // Determine the length
            if (size < str.Length)
            {
                // Example: "abcdef" with size 4 returns "abcd".
                return str.Substring(0, size);
            }

            return str;
        }
    }
}
