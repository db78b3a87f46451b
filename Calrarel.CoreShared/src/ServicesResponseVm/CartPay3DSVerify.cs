/*
 * Builds a 3-D Secure verification request: the inherited app_id, sig, time and lang fields, plus
 * a cart id and the md and pares values.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class CartPay3DSVerify : IpayRequest
    {
        /// <summary>
        /// Typed object, so the cart id is written in whatever JSON form the assigned value has.
        /// </summary>
        [JsonProperty(PropertyName = "cart_guid")]
        public object CartGuid { get; set; }

        [JsonProperty(PropertyName = "verification")]
        public CartPay3DSVerifyDetails Verification { get; set; }
    }

    public class CartPay3DSVerifyDetails
    {
        [JsonProperty(PropertyName = "md")]
        public string MD { get; set; }

        [JsonProperty(PropertyName = "pares")]
        public string PaRes { get; set; }
    }
}
