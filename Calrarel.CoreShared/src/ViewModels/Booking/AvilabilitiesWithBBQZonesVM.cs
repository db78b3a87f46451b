/*
 * Holds one free day, kept as a string, with its time spans and the zones available in each.
 */
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ViewModels.Booking
{
    public class AvilabilitiesWithBBQZonesVM
    {
        public Guid Id { get; set; }
        public string freeDay { get; set; }
        public List<TimeSpansWithBBQZonesVM> TimeSpans { get; set; }
    }
}
