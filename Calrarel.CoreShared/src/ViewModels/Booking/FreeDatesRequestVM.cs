/*
 * Pairs a category id with a list of free dates.
 */
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ViewModels.Booking
{
  public class FreeDatesRequestVM
  {
    public int CategoryId { get; set; }
    public List<DateTime> FreeDates { get; set; }
  }
}
