/*
 * Carries one meter counter entry for a bill: id, old and current readings, difference, tariff,
 * total and a nowvalue reading. All of them are strings, so values pass through without parsing.
 * Any null property is left out of the written JSON.
 */
using Newtonsoft.Json;
using System;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class IPayBillCounter
    {
        [JsonProperty(PropertyName = "id", NullValueHandling = NullValueHandling.Ignore)]
        public String Id { get; set; }

        [JsonProperty(PropertyName = "currentValue", NullValueHandling = NullValueHandling.Ignore)]
        public String CurrentValue { get; set; }

        [JsonProperty(PropertyName = "oldValue", NullValueHandling = NullValueHandling.Ignore)]
        public String OldValue { get; set; }

        /// <summary>
        /// Stored as received or assigned; no code here computes it from the two readings.
        /// </summary>
        [JsonProperty(PropertyName = "diff", NullValueHandling = NullValueHandling.Ignore)]
        public String Diff { get; set; }

        [JsonProperty(PropertyName = "tariff", NullValueHandling = NullValueHandling.Ignore)]
        public String Tariff { get; set; }

        [JsonProperty(PropertyName = "total", NullValueHandling = NullValueHandling.Ignore)]
        public String Total { get; set; }

        [JsonProperty(PropertyName = "nowvalue", NullValueHandling = NullValueHandling.Ignore)]
        public String NowValue { get; set; }
    }
}
