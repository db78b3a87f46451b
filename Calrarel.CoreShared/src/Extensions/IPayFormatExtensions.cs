/*
 * Rewrites empty "fields" and "info" JSON arrays into empty objects so they deserialize as maps;
 * only the exact text without spaces matches.
 */
using System;

namespace Calrarel.CoreShared.Extensions
{
    public static class IPayFormatExtensions
    {
        public static string IPayStringFormat(this string source)
        {
            return source.Replace("\"fields\":[]", "\"fields\":{}")
            .Replace("\"info\":[]", "\"info\":{}");
        }
    }
}
