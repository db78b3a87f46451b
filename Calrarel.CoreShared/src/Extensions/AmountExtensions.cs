/*
 * Turns amount text into decimals and back into dot-separated two-decimal strings.
 * ToAmountWithClearThrow strips everything but digits, dots and commas, then hands off to
 * ToAmountThrow, which parses with either separator. The rounding overloads and the non-throwing
 * ToAmount and ToAmountWithRound2 all build on that one parser, and FormatAmount produces the
 * display form.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Calrarel.CoreShared.Extensions
{
    public static class AmountExtensions
    {
        #region Param Clear "0 000.95 $"
        /// <summary>
        /// Example: "0 000.95 $" loses its spaces and dollar sign, leaving "0000.95", which parses
        /// to 0.95. Input with no digits or separators left returns zero instead of throwing.
        /// </summary>
        public static decimal ToAmountWithClearThrow(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return decimal.Zero;
            }

            value = value.Replace(" ", "").Trim();
            var values = value.ToList();

            values.RemoveAll((i) => !char.IsDigit(i) && i != '.' && i != ',');

            if (!values.Any())
            {
                return decimal.Zero;
            }

            return AmountExtensions.ToAmountThrow(string.Join("", values));
        }

        /// <summary>
        /// Bax '0,95' абобо '0.95'
        /// </summary>
        /// <exception cref="Exception"></exception>
        public static decimal ToAmountThrow(string value)
        {
            if (string.IsNullOrEmpty(value.ToString()))
            {
                return decimal.Zero;
            }

            var val = value.Replace(" ", "").Trim();

            // Any other character, such as a minus sign or a letter, makes the whole value zero
            // rather than an exception, so "-5" yields 0.
            if (!val.All(c => char.IsDigit(c) || c == '.' || c == ','))
            {
                return decimal.Zero;
            }

            decimal amount;

            // The first parse uses the current culture and accepts only digits and its decimal
            // separator, so a comma is never taken as a group separator. If it fails, the separator
            // is swapped for the other one and parsing is tried again. This way both "0,95" and
            // "0.95" parse whichever of the two the culture expects.
            if (!decimal.TryParse(val, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out amount))
            {
                if (val.Contains(","))
                {
                    val = val.Replace(",", ".");
                }
                else if (val.Contains("."))
                {
                    val = val.Replace(".", ",");
                }

                // The retry uses default number styles, which also accept group separators. An
                // exception is thrown only when both attempts fail.
                if (!decimal.TryParse(val, out amount))
                {
                    throw new Exception($"Value '{value}' cound not be converted to decimal.");
                }
            }
            return amount;
        }
        #endregion

        #region Amounts Safe
        /// <summary>
        /// Never throws: any parse failure becomes zero, so callers cannot tell bad input from a
        /// real zero.
        /// </summary>
        public static decimal ToAmount(string value)
        {
            try
            {
                return ToAmountThrow(value);
            }
            catch { }
            return decimal.Zero;
        }
        public static decimal ToAmountWithRound2(string value)
        {
            try
            {
                return AmountExtensions.ToAmountThrow(value, 2);
            }
            catch
            {
            }
            return 0;
        }
        #endregion
        #region Amounts Throw
        /// <summary>
        /// 0,95 абобо 0.95
        /// </summary>
        /// <exception cref="Exception"></exception>
        public static decimal ToAmountThrow(string value, int roundTo)
        {
            var amount = ToAmountThrow(value);
            // AwayFromZero sends midpoints outward: 2.345 rounded to two places gives 2.35, where
            // the default banker's rounding would give 2.34.
            return Math.Round(amount, roundTo, MidpointRounding.AwayFromZero);
        }



        public static decimal ToAmountWithClearThrow(string value, int roundTo)
        {
            var amount = ToAmountWithClearThrow(value);
            return Math.Round(amount, roundTo, MidpointRounding.AwayFromZero);
        }
        #endregion
        #region Amount Format
        /// <summary>
        /// ##.## бах !2 after point
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string FormatAmount(decimal value)
        {
            // F2 follows the current culture, so a comma separator is swapped for a dot; 1234.565
            // rounds to 1234.57 and prints as "1234.57".
            return String.Format("{0:F2}", Math.Round(value, 2, MidpointRounding.AwayFromZero)).Replace(",", ".").Replace(" ", "");
        }
        public static string FormatAmount(string value)
        {
            // Unparseable text becomes 0 and is shown as "0.00".
            var amount = AmountExtensions.ToAmount(value);
            return FormatAmount(amount);
        }
        #endregion
    }
}
