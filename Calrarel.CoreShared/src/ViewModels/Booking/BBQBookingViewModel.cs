/*
 * Holds a booking shown to the user, with a display text and flags computed against the current
 * local time.
 */
using System;

namespace Calrarel.CoreShared.ViewModels.Booking
{
  public class BBQBookingViewModel
  {
    public int? Id { get; set; }
    public string ZoneName { get; set; }
    public string ComplexName { get; set; }
    public DateTime BookingStart { get; set; }
    public DateTime BookingEnd { get; set; }
    /// <summary>
    /// A booking from 14:00 to 16:00 shows its day and month, then "з 14:00 по 16:00"; the end date
    /// is not shown.
    /// </summary>
    public string BookingDetails => BookingStart.ToString("dd.MM") + "   з " + BookingStart.ToString("HH:mm") + " по " + BookingEnd.ToString("HH:mm");
    public bool IsActive => BookingEnd > DateTime.Now;
    public bool IsNotActive => !IsActive;
    /// <summary>
    /// True only while at least 24 hours remain before BookingStart; 23 hours 59 minutes before the
    /// start it returns false.
    /// </summary>
    public bool AllowDelete => (BookingStart - DateTime.Now) >= TimeSpan.FromHours(24);
  }
}
