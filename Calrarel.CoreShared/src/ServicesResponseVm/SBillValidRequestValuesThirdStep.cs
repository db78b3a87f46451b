using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    /// <summary>
    /// Carries the invoice returned by step 2 into step 3.
    /// </summary>
    public class SBillValidRequestValuesThirdStep
    {
        /// <summary>
        /// Для принятия платежа присылаем invoice из json в ответе от сервиса, предыдущий шаг, в step_2.
        /// </summary>
        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }
    }
}
