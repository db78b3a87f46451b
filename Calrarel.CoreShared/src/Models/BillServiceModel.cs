/*
 * Holds one service on a bill, with its invoice and its list of meter counters.
 */
using System.Collections.Generic;

namespace Calrarel.CoreShared.Models
{
  public class BillServiceModel
  {
    public string Id { get; set; }
    public string Invoice { get; set; }
    public IList<BillCounterModel> Counters { get; set; }
  }
}
