/*
 * Pulls one readable message out of a gateway error map. GetPayFirstError first reads the errors
 * token as a map of strings, then as a map of string arrays. FirstValue picks the first entry with
 * a non-empty value, or the first item of that entry's array. A conversion failure falls through
 * to the next shape, and a fixed fallback message is returned when neither shape works.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Calrarel.CoreShared.Extensions
{
    public static class DicrionaryErrorExtensions
    {
        public static string FirstValue(this Dictionary<string, string> source)
        {
            return source.FirstOrDefault(x => !string.IsNullOrEmpty(x.Value)).Value;
        }
        public static string FirstValue(this Dictionary<string, string[]> source)
        {
            return source.FirstOrDefault(x => !string.IsNullOrEmpty(x.Value.FirstOrDefault())).Value.FirstOrDefault();
        }

        public static string GetPayFirstError(this object source)
        {
            try
            {
                var jObject = source as JObject;
                try
                {
                    // Returns as soon as one shape converts; the array shape is tried only if this
                    // one throws or gives null.
                    var result = jObject.ToObject<Dictionary<string, string>>();

                    if (result != null)
                    {
                        return result.FirstValue();
                    }
                }
                catch { }

                try
                {
                    var result = jObject.ToObject<Dictionary<string, string[]>>();

                    if (result != null)
                    {
                        return result.FirstValue();
                    }
                }
                catch { }
            }
            catch { }


            return "Виникла помилка створення корзини для оплати";
        }
    }
}
