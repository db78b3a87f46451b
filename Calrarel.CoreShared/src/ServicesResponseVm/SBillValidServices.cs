/*
 * One entry in the step_2 service map: its invoice plus meter readings keyed by string under
 * "counter".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class SBillValidServices
    {
        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }
        [JsonProperty(PropertyName = "counter")]
        public Dictionary<string, BillCountersVm> Counters { get; set; }
    }
}
