/*
 * Models outgoing request bodies for bill lookup, validation and add-to-cart calls. IpayRequest
 * supplies the common app_id, sig, time and lang fields, and each subclass adds bill_id with its
 * own step, cart or values fields. Validation values nest as step_1 (account and invoice) and
 * step_2 (a string-keyed service map). Each service entry writes only invoice and counter to JSON;
 * its other properties stay local.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class IpayRequest
    {
        /// <summary>
        /// Order sets each field's position in the written JSON, so the shared fields come first,
        /// ahead of the fields a subclass adds.
        /// </summary>
        [JsonProperty(Order = 1, PropertyName = "app_id")]
        public string AppId { get; set; }

        [JsonProperty(Order = 2, PropertyName = "sig")]
        public string Sig { get; set; }

        [JsonProperty(Order = 3, PropertyName = "time")]
        public string Time { get; set; }

        [JsonProperty(Order = 4, PropertyName = "lang")]
        public string Language { get; set; } = "ua";
    }

    public class IpayBillInfoRequest : IpayRequest
    {
        [JsonProperty(Order = 4, PropertyName = "bill_id")]
        public string BillId { get; set; }

        /// <summary>
        /// Dropped from the JSON when null, so a bill info request can be sent with or without a
        /// step.
        /// </summary>
        [JsonProperty(Order = 5, PropertyName = "step", NullValueHandling = NullValueHandling.Ignore)]
        public string Step { get; set; }
    }

    public class IpayBillValidateRequest : IpayRequest
    {
        [JsonProperty(Order = 4, PropertyName = "bill_id")]
        public string BillId { get; set; }

        [JsonProperty(Order = 5, PropertyName = "step")]
        public string Step { get; set; }

        [JsonProperty(Order = 6, PropertyName = "values")]
        public IpayBillValidateValues Values { get; set; }
    }

    /// <summary>
    /// Account is always written, even as null, while service and invoice are omitted when null.
    /// </summary>
    public class IpayBillValidateValues
    {
        [JsonProperty(PropertyName = "acc")]
        public string Acc { get; set; }

        [JsonProperty(PropertyName = "service", NullValueHandling = NullValueHandling.Ignore)]
        public string Service { get; set; }

        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public string Invoice { get; set; }
    }

    /// <summary>
    /// Does not derive from IpayRequest and uses camelCase keys, so it carries a bill id and values
    /// without any signing fields.
    /// </summary>
    public class IpayGekValidateValuesViewModel
    {
        [JsonProperty(PropertyName = "billId")]
        public string BillId { get; set; }

        [JsonProperty(PropertyName = "values")]
        public IpayGekValidateValues Values { get; set; }
    }

    /// <summary>
    /// Sends the same nested step values as a validation request but adds cart_guid in place of
    /// step, tying the bill to a cart.
    /// </summary>
    public class IpayGekAddToCardRequest : IpayRequest
    {
        [JsonProperty(Order = 4, PropertyName = "bill_id")]
        public string BillId { get; set; }

        [JsonProperty(Order = 5, PropertyName = "cart_guid")]
        public string CartGuid { get; set; }

        [JsonProperty(Order = 6, PropertyName = "values")]
        public IpayGekValidateValues Values { get; set; }
    }

    public class IpayGekValidateRequest : IpayRequest
    {
        [JsonProperty(Order = 4, PropertyName = "bill_id")]
        public string BillId { get; set; }

        [JsonProperty(Order = 5, PropertyName = "step")]
        public string Step { get; set; }

        [JsonProperty(Order = 6, PropertyName = "values")]
        public IpayGekValidateValues Values { get; set; }
    }

    /// <summary>
    /// Both steps are written even when null, since neither property ignores null values.
    /// </summary>
    public class IpayGekValidateValues
    {
        [JsonProperty(PropertyName = "step_1")]
        public IpayGekValidateStep1 Step1 { get; set; }

        [JsonProperty(PropertyName = "step_2")]
        public IpayGekValidateStep2 Step2 { get; set; }
    }

    public class IpayGekValidateStep1
    {
        [JsonProperty(PropertyName = "acc")]
        public string Acc { get; set; }

        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public string Invoice { get; set; }
    }

    public class IpayGekValidateStep2
    {
        /// <summary>
        /// Keyed by string; a null map is omitted, and each entry writes only its invoice and
        /// counter.
        /// </summary>
        [JsonProperty(PropertyName = "service", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, IpayGekBillService> Service { get; set; }

        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public string Invoice { get; set; }
    }

    public class IpayGekBillService
    {
        /// <summary>
        /// Id, Title, InvoiceCounted and Calculation carry JsonIgnore, so the serializer neither
        /// writes nor reads them; they hold data for local use only.
        /// </summary>
        [JsonIgnore]
        public string Id { get; set; }

        [JsonIgnore]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }

        [JsonIgnore]
        public string InvoiceCounted { get; set; }

        /// <summary>
        /// A null list is omitted; a non-null list is written as an array of counter objects.
        /// </summary>
        [JsonProperty(PropertyName = "counter", NullValueHandling = NullValueHandling.Ignore)]
        public IList<IPayBillCounter> Counter { get; set; }

        [JsonIgnore]
        public BillValidateServiceCalculation Calculation { get; set; }
    }
}
