/*
 * Maps the JSON title field onto a string property for Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class BillValidServicesInfo
    {
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }
    }
}
