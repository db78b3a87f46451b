/*
 * Holds a user record exchanged as JSON; each JsonProperty name matches its property name exactly,
 * so the snake_case keys are kept as written.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.Models
{
  public class HikUserModel
  {
    [JsonProperty("address")]
    public string address { get; set; }

    [JsonProperty("birthday")]
    public string birthday { get; set; }

    [JsonProperty("comment")]
    public string comment { get; set; }

    /// <summary>
    /// dept_id and the other int members (identity_type, resident_id, sex_code, status) stay 0 when
    /// their key is missing from the JSON.
    /// </summary>
    [JsonProperty("dept_id")]
    public int dept_id { get; set; }

    [JsonProperty("identity_type")]
    public int identity_type { get; set; }

    [JsonProperty("name")]
    public string name { get; set; }

    [JsonProperty("person_code")]
    public string person_code { get; set; }

    [JsonProperty("phone")]
    public string phone { get; set; }

    [JsonProperty("resident_id")]
    public int resident_id { get; set; }

    [JsonProperty("sex_code")]
    public int sex_code { get; set; }

    [JsonProperty("status")]
    public int status { get; set; }
  }
}
