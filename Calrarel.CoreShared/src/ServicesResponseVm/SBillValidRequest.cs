using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    /// <summary>
    /// The Order values control the JSON property order when serialized, alongside the base
    /// request's members.
    /// </summary>
    public class SBillValidRequest : IpayRequest
    {
        /// <summary>
        /// Шаг приема платежа. Может принимать значения 3 или 4.
        /// </summary>
        [JsonProperty(Order = 5, PropertyName = "step")]
        public string Step { get; set; }
        /// <summary>
        /// Уникальный идентификатор услуги, полученный при сверке
        /// </summary>
        [JsonProperty(Order = 4, PropertyName = "bill_id")]
        public string BillId { get; set; }
        /// <summary>
        ///  Список параметров плательщика
        /// </summary>
        [JsonProperty(Order = 6, PropertyName = "values")]
        public BillValues Values { get; set; }
    }
}
