/*
 * Payer values grouped by payment step under step_1 to step_3. Steps 2 and 3 are left out of the
 * output when null, but step_1 is always written, as null if unset.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class BillValues
    {
        [JsonProperty(PropertyName = "step_1")]
        public SBillValidRequestValuesFristStep FirstStep { get; set; }
        [JsonProperty(PropertyName = "step_2", NullValueHandling = NullValueHandling.Ignore)]
        public SBillValidRequestValuesSecondStep SecondStep { get; set; }
        [JsonProperty(PropertyName = "step_3", NullValueHandling = NullValueHandling.Ignore)]
        public SBillValidRequestValuesThirdStep ThirdStep { get; set; }
    }
}
