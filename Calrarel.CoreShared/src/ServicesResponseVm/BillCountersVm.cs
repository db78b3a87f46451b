/*
 * One meter's readings, tariff and total, used as the values in the counter map of
 * SBillValidServices. Every figure stays a string, so any arithmetic must parse it first.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class BillCountersVm
    {
        [JsonProperty(PropertyName = "currentValue")]
        public string CurrentValue { get; set; }

        [JsonProperty(PropertyName = "oldValue")]
        public string OldValue { get; set; }
        [JsonProperty(PropertyName = "diff")]
        public string Diff { get; set; }
        [JsonProperty(PropertyName = "tariff")]
        public string Tariff { get; set; }
        [JsonProperty(PropertyName = "total")]
        public string Total { get; set; }
        [JsonProperty(PropertyName = "nowValue")]
        public string NowValue { get; set; }
    }
}
