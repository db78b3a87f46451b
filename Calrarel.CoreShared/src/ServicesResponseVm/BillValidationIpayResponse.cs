/*
 * Describes the JSON shape of a bill validation reply: a top-level errors value and a response
 * object whose service part has a caller-chosen type T. Newtonsoft.Json matches JSON keys to
 * properties by the names given in the attributes.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class BillValidationIpayResponse<T>
    {
        /// <summary>
        /// Typed as object, so it stores whatever value the converter produces, and callers must
        /// inspect or cast it before use.
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        [JsonConverter(typeof(EmptyArrayOrDictionaryConverter))]
        public object ErrorsJson { get; set; }

        [JsonProperty(PropertyName = "response")]
        public BillValidResponse<T> Reponse { get; set; }
    }

    public class BillValidResponse<T>
    {
        [JsonProperty(PropertyName = "step")]
        public string Step { get; set; }

        [JsonProperty(PropertyName = "acc", NullValueHandling = NullValueHandling.Ignore)]
        public string Account { get; set; }

        /// <summary>
        /// Because T is chosen per use, one wrapper can carry different service payloads. A null
        /// Service is omitted on write.
        /// </summary>
        [JsonProperty(PropertyName = "service", NullValueHandling = NullValueHandling.Ignore)]
        public T Service { get; set; }

        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public string Invoice { get; set; }
    }

    /// <summary>
    /// Every key except acc holds a list of strings, so several messages can be kept under one key.
    /// </summary>
    public class BillValidErrors
    {
        [JsonProperty(PropertyName = "acc", NullValueHandling = NullValueHandling.Ignore)]
        public string Account { get; set; }

        [JsonProperty(PropertyName = "category", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Category { get; set; }

        [JsonProperty(PropertyName = "type", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Type { get; set; }

        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Invoice { get; set; }
    }
}
