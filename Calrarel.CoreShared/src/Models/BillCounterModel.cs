/*
 * Holds one meter reading line of a bill; every value, including tariff and total, is a string, so
 * any arithmetic needs parsing first.
 */
namespace Calrarel.CoreShared.Models
{
  public class BillCounterModel
  {
    public string Id { get; set; }
    public string CurrentValue { get; set; }
    public string OldValue { get; set; }    
    public string Diff { get; set; }
    public string Tariff { get; set; }
    public string Total { get; set; }
    public string NowValue { get; set; }
  }
}
