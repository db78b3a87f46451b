/*
 * Gives a display label for a value, usually an enum member. It finds the public field named by
 * the value's ToString and returns the first DescriptionAttribute text with underscores turned
 * into spaces, or falls back to ToString when the field has none.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Calrarel.CoreShared.Extensions
{
    public static class DescriptionAttrExtension
    {
        public static string DescriptionAttr<T>(this T source)
        {
            FieldInfo fi = source.GetType().GetField(source.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Description.Replace('_', ' ');
            }
            else
            {
                return source.ToString();
            }
        }
    }
}
