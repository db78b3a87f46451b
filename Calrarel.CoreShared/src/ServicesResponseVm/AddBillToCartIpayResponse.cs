/*
 * Envelope of the add-to-cart reply. Errors pass through EmptyArrayOrDictionaryConverter with an
 * object target, so an empty array becomes a bare object and an error map stays a JObject, the
 * shape GetPayFirstError reads.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class AddBillToCartIpayResponse
    {
        /// <summary>
        /// Если неуспех, то ошибки
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        [JsonConverter(typeof(EmptyArrayOrDictionaryConverter))]
        public object ErrorsJson { get; set; }
        /// <summary>
        /// Содержимое ответа
        /// </summary>
        [JsonProperty(PropertyName = "response")]
        public AddBillToCartResponse Response { get; set; }
    }
}
