/*
 * Holds the status of one complex; two computed values are excluded from JSON.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.Models
{
  public class HikvisionStatusVM
  {
    public int ComplexId { get; set; }

    public string ComplexName { get; set; }

    public string HikvisionId { get; set; }

    public bool ServerNotAvailable { get; set; }

    [JsonIgnore]
    public bool AllowCreatePass => !string.IsNullOrEmpty(HikvisionId) && !ServerNotAvailable;

    [JsonIgnore]
    public string ErrorMessage => ServerNotAvailable ? "Cервер контролю доступу не відповідає" : "Не знайдено акаунта на сервері контролю доступу";
  }
}
