/*
 * Gives the whole seconds between a DateTime and the Unix epoch, truncated to an int.
 */
using System;

namespace Calrarel.CoreShared.Extensions
{
    public static class DateTimeExtensions
    {
        public static int ToUnixTimeStamp(this DateTime dat)
        {
            return (int)dat.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }
    }
}
