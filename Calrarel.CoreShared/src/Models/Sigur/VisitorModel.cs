/*
 * Holds a visitor entry with snake_case time and contact fields plus complex data.
 */
using Newtonsoft.Json;
using System;

namespace Calrarel.CoreShared.Models.Sigur
{
  public class VisitorModel
  {
    public DateTime end_time { get; set; }
    public string name { get; set; }
    public string phone_num { get; set; }
    public DateTime start_time { get; set; }
    public string visitor_id { get; set; }
    public int ComplexId { get; set; }
    public string ComplexName { get; set; }
    public string HikvisionId { get; set; }

    /// <summary>
    /// Read and written as bar_code; DefaultValueHandling.Ignore leaves it out of output when it is
    /// null.
    /// </summary>
    [JsonProperty("bar_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
    public string BarCode { get; set; }

    /// <summary>
    /// False when BarCode is null or empty.
    /// </summary>
    [JsonIgnore]
    public bool IsBarCodeExist => !string.IsNullOrEmpty(BarCode);
  }
}
