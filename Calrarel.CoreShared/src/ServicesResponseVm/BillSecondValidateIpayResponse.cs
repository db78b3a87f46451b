/*
 * Carries an SBillValidRequest under the JSON key "request".
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class BillSecondValidateIpayResponse
    {
        [JsonProperty(PropertyName = "request")]
        public SBillValidRequest Request { get; set; }
    }
}
