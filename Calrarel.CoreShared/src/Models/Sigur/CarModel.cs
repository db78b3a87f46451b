/*
 * Holds a vehicle entry with snake_case driver, plate and time fields plus complex data; its
 * JSON-ignored members give display values.
 */
using Newtonsoft.Json;
using System;

namespace Calrarel.CoreShared.Models.Sigur
{
  public class CarModel
  {
    /// <summary>
    /// Day.month.year with 24-hour time; GetPeriod is the only reader.
    /// </summary>
    private readonly string dateFormat = "dd.MM.yyyy HH:mm:ss";

    public virtual string driver_info { get; set; }

    public virtual string driver_phone { get; set; }

    public virtual string plate_number { get; set; }

    public virtual DateTime start_time { get; set; }

    public virtual DateTime end_time { get; set; }

    public virtual string resident_id { get; set; }

    public virtual string time_intervals { get; set; }

    public virtual string parking_name { get; set; }

    public int plate_color_code { get; set; }

    public virtual int color_code { get; set; }

    public int ComplexId { get; set; }

    public string ComplexName { get; set; }

    public string HikvisionId { get; set; }

    [JsonIgnore]
    public bool IsDriverInfoExist => !String.IsNullOrEmpty(driver_info);

    [JsonIgnore]
    public bool IsDriverPhoneInfoExist => !String.IsNullOrEmpty(driver_phone);

    [JsonIgnore]
    public string Period => GetPeriod();

    private string GetPeriod()
    {
      // Any exception thrown while formatting yields an empty string instead of propagating to the
      // caller.
      try
      {
        return end_time.ToString(dateFormat) ?? "";
      }
      catch (Exception)
      {
        return "";
      }
    }
  }
}
