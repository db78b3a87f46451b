/*
 * Holds one time span, kept as a string, with the providers offered in it.
 */
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ViewModels.Booking
{
    public class TimeSpansWithBBQZonesVM
    {
        public Guid Id { get; set; }
        public string TimeSpan { get; set; }
        public List<ProviderShortVM> Providers { get; set; }
    }
}
