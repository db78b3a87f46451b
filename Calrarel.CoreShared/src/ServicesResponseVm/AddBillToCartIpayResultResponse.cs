/*
 * Outer wrapper: the add-to-cart envelope arrives under the "result" key.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class AddBillToCartIpayResultResponse
    {
        /// <summary>
        /// Результат выполннеия запроса
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public AddBillToCartIpayResponse Result { get; set; }
    }
}
