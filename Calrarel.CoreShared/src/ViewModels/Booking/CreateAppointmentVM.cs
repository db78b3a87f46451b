/*
 * Holds an appointment request: complex, account number, provider id, start date and a time span
 * kept as a string.
 */
using System;

namespace Calrarel.CoreShared.ViewModels.Booking
{
  public class CreateAppointmentVM
  {
    public int ComplexId { get; set; }
    public string GEKANumber { get; set; }
    public int ProviderId { get; set; }
    public DateTime StartDate { get; set; }
    public string TimeSpan { get; set; }
  }
}
