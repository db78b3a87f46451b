/*
 * True only for a seven-character string starting with 1, 2, 3 or 4. The remaining characters are
 * not checked, so "1abcdef" also passes.
 */
using System;

namespace Calrarel.CoreShared.Extensions
{
    public static class StringExtensions
    {
        public static bool IsGekAccountNumber(this string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return false;
            }

            if (source.Length != 7)
            {
                return false;
            }
            if (source.StartsWith("1") || source.StartsWith("2") || source.StartsWith("3") || source.StartsWith("4"))
            {
                return true;
            }

            return false;
        }
    }
}
