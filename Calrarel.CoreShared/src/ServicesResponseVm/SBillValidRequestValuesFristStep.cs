/*
 * Step_1 values: the account is always written, while service and invoice are dropped from the
 * output when null.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class SBillValidRequestValuesFristStep
    {
        [JsonProperty(PropertyName = "acc")]
        public string Account { get; set; }

        [JsonProperty(Order = 6, PropertyName = "service", NullValueHandling = NullValueHandling.Ignore)]
        public string Service { get; set; }

        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public string Invoice { get; set; }
    }
}
