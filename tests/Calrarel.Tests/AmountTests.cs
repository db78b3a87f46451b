/*
 * Checks that the amount helpers read both comma and dot decimals whatever the current culture.
 * The tests also check that the helpers drop currency text and spaces, round a midpoint away from
 * zero, and fall back to zero or throw on unreadable input. Each theory swaps CurrentCulture, and
 * Dispose puts back the culture captured at construction, since xUnit disposes the class instance
 * after each test.
 */
using Calrarel.CoreShared.Extensions;
using System;
using System.Globalization;
using Xunit;

namespace Calrarel.Tests
{
    public class AmountTests : IDisposable
    {
        private readonly CultureInfo machineCulture = CultureInfo.CurrentCulture;

        public void Dispose() => CultureInfo.CurrentCulture = machineCulture;

        // A culture whose decimal separator is a dot, and one whose decimal separator is a comma.
        public static TheoryData<string> Cultures => new TheoryData<string> { "en-US", "uk-UA" };

        [Theory]
        [MemberData(nameof(Cultures))]
        public void TypedAndGatewayAmountsParseRoundAndFormatInAnyCulture(string culture)
        {
            CultureInfo.CurrentCulture = new CultureInfo(culture);

            Assert.Equal(1234.95m, AmountExtensions.ToAmountWithClearThrow("1 234,95 $"));
            Assert.Equal(1234.95m, AmountExtensions.ToAmountWithClearThrow("1 234.95 $"));
            Assert.Equal(0.95m, AmountExtensions.ToAmount("0,95"));
            Assert.Equal(0.95m, AmountExtensions.ToAmount("0.95"));
            // 0.125 becomes 0.13, not 0.12, so the midpoint rounds away from zero rather than to
            // even.
            Assert.Equal(0.13m, AmountExtensions.ToAmountWithRound2("0,125"));
            Assert.Equal(12.35m, AmountExtensions.ToAmountWithClearThrow("12.345 грн", 2));
            Assert.Equal("12.50", AmountExtensions.FormatAmount("12,50"));
            Assert.Equal("1234.50", AmountExtensions.FormatAmount(1234.5m));
        }

        [Theory]
        [MemberData(nameof(Cultures))]
        public void UnreadableAmountsGiveZeroOrThrow(string culture)
        {
            CultureInfo.CurrentCulture = new CultureInfo(culture);

            Assert.Equal(0m, AmountExtensions.ToAmountWithClearThrow("грн $"));
            Assert.Equal(0m, AmountExtensions.ToAmountWithClearThrow(null));
            // A negative amount is read as zero rather than thrown.
            Assert.Equal(0m, AmountExtensions.ToAmountThrow("-5"));
            // Assert.Throws wants exactly System.Exception, not a subclass; mixing both separators
            // makes the text unreadable.
            Assert.Throws<Exception>(() => AmountExtensions.ToAmountThrow("1.2,3"));
            Assert.Equal(0m, AmountExtensions.ToAmount("1.2,3"));
            Assert.Equal(0m, AmountExtensions.ToAmount(null));
            // Three commas leave no readable number, so formatting falls back to 0.00.
            Assert.Equal("0.00", AmountExtensions.FormatAmount("1,2,3"));
        }
    }
}
