using Newtonsoft.Json;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    /// <summary>
    /// Amounts are kept as gateway strings. Parse them with AmountExtensions.
    /// </summary>
    public class Fee
    {
        /// <summary>
        /// Общая комиссия (только в случае наличия комиссии за транзакцию)
        /// </summary>
        [JsonProperty(PropertyName = "external")]
        public string External { get; set; }
        /// <summary>
        /// Комиссия системы (только в случае мультиплатежей)
        /// </summary>
        [JsonProperty(PropertyName = "internal")]
        public string Internal { get; set; }
        /// <summary>
        /// Платеж агенту (только в случае мультиплатежей)
        /// </summary>
        [JsonProperty(PropertyName = "agent_compensation")]
        public string AgentCompensation { get; set; }
        /// <summary>
        /// Наименование услуги
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public Dictionary<string, string> Name { get; set; }
    }
}
