/*
 * Casts or converts a value to T, returning it unchanged if it already is T. Nullable targets go
 * through their TypeDescriptor converter, since Convert.ChangeType cannot produce Nullable<>. Any
 * failure yields default(T).
 */
using System;
using System.ComponentModel;

namespace Calrarel.CoreShared.Extensions
{
    public static class GeneralExtensions
    {
        public static T ConvertTo<T>(this object value)
        {
            if (value is T t)
            {//doesn't need conversion.
                return t;

            }
            try
            {
                if (Nullable.GetUnderlyingType(typeof(T)) != null)
                {

                    return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFrom(value);
                }
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
