using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class CartItems
    {
        /// <summary>
        /// Идентификатор услуги
        /// </summary>
        [JsonProperty(PropertyName = "bill_id")]
        public string BillId { get; set; }
        /// <summary>
        /// Объект, отражающий комиссии
        /// </summary>
        [JsonProperty(PropertyName = "fee")]
        public Fee Fee { get; set; }
        /// <summary>
        /// Идентификатор чека в системе мерчанта
        /// </summary>
        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }
        /// <summary>
        /// Сумма услуги чека
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }
        /// <summary>
        /// Описание услуги из системы
        /// </summary>
        [JsonProperty(PropertyName = "desc")]
        public string Desc { get; set; }
        /// <summary>
        /// Список параметров плательщика
        /// </summary>
        [JsonProperty(PropertyName = "values")]
        public BillValues Values { get; set; }
    }
}
