/*
 * Step_2 values for a bill. The invoice is always written, percent, limit, type and category only
 * when set, and per-service details go in a string-keyed map.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class SBillValidRequestValuesSecondStep
    {
        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }
        [JsonProperty(PropertyName = "percent", NullValueHandling = NullValueHandling.Ignore)]
        public string Percent { get; set; }
        [JsonProperty(PropertyName = "limit", NullValueHandling = NullValueHandling.Ignore)]
        public string Limit { get; set; }
        [JsonProperty(PropertyName = "type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
        [JsonProperty(PropertyName = "category", NullValueHandling = NullValueHandling.Ignore)]
        public string Category { get; set; }
        /// <summary>
        /// The JSON key is the singular "service", although it holds the whole map of
        /// SBillValidServices entries.
        /// </summary>
        [JsonProperty(PropertyName = "service")]
        public Dictionary<string, SBillValidServices> Services { get; set; }
    }
}
