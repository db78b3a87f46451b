/*
 * Holds the booking check result for a complex: a free account number, a list of free days and a
 * validation result text.
 */
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ViewModels.Booking
{
  public class CanBookApartmentsVM
  {
    public string ComplexName { get; set; }
    public int ComplexId { get; set; }
    public string FreeGEKANumber { get; set; }
    public List<DateTime> FreeDays { get; set; }
    public string ValidationResult { get; set; }
  }
}
