/*
 * Maps one optional JSON field, counted; a null value is left out when written.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class BillValidServicesCalcInfo
    {
        [JsonProperty(PropertyName = "counted", NullValueHandling = NullValueHandling.Ignore)]
        public string Counted { get; set; }
    }
}
