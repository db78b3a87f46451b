/*
 * Reads a payment reply: a result wrapper holding an errors map and a response with the payment
 * id, status, cart, amount, card and 3-D Secure data. Status arrives as a string. StatusDetail
 * turns it into an IPayResponseStatus value, and StatusMessage picks a user-facing text from that
 * value.
 */
using Calrarel.CoreShared.ViewModels.Booking;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class PayPaymentIpayResultResponse
    {
        [JsonProperty(PropertyName = "result")]
        public PayPaymentIpayResponse Result { get; set; }
    }

    public class PayPaymentIpayResponse
    {
        /// <summary>
        /// Errors are held as a map from string keys to string messages, read through the custom
        /// converter.
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        [JsonConverter(typeof(EmptyArrayOrDictionaryConverter))]
        public Dictionary<string, string> ErrorsJson { get; set; }

        [JsonProperty(PropertyName = "response")]
        public PayPaymentResponse Response { get; set; }
    }

    public class PayPaymentResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "pid_id")]
        public string PidId { get; set; }

        [JsonProperty(PropertyName = "cart_guid")]
        public string CarGuid { get; set; }

        [JsonProperty(PropertyName = "date_pay")]
        public string DatePay { get; set; }

        [JsonProperty(PropertyName = "receipt_hash")]
        public string ReceiptHash { get; set; }

        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }

        [JsonProperty(PropertyName = "user")]
        public string User { get; set; }

        [JsonProperty(PropertyName = "card")]
        public PayPaymentCard Card { get; set; }

        [JsonProperty(PropertyName = "security_rate")]
        public string SecurityRate { get; set; }

        /// <summary>
        /// Unlike most response fields, the fields of this object are omitted on write when null.
        /// Its md key has the same name as the one sent in CartPay3DSVerifyDetails.
        /// </summary>
        [JsonProperty(PropertyName = "security_data")]
        public SecurityDataIpay SecurityData { get; set; }

        /// <summary>
        /// Enum.TryParse accepts either names or numbers, so both 5 and Success give Success.
        /// IsDefined then rejects numbers that are not enum members: 7 parses to 7 but maps to
        /// Other. Null or unparsable text also gives Other.
        /// </summary>
        public IPayResponseStatus StatusDetail=>Enum.TryParse<IPayResponseStatus>(Status, out var result) && Enum.IsDefined(typeof(IPayResponseStatus), result) ? result : IPayResponseStatus.Other;

        public string StatusMessage
        {
            get
            {
                // Success yields an empty string. Any other unmatched value, including Other,
                // falls to the default branch. For example, a Status of 7 gives the unknown-status
                // text followed by 7.
                switch(StatusDetail)
                {
                    case IPayResponseStatus.VerifyRequired: return "Операція потребує верифікації.";
                    case IPayResponseStatus.AuthSuccess: return "Приносимо свої вибачення. По технічним причинам оплата для даного сервісу, тимчасово не можлива.";
                    case IPayResponseStatus.Failed: return "Оплата пройшла не успішно. Можливі причини: перевищено ліміт по сумі або по кількости платежів.";
                    case IPayResponseStatus.Success: return "";
                    case IPayResponseStatus.Cancelled: return "Платіж відмінено.";
                    default:
                        return "Невідомий статус операції: " + Status;
                }
            }
        }
    }

    public class PayPaymentCard
    {
        [JsonProperty(PropertyName = "guid")]
        public string Guid { get; set; }

        [JsonProperty(PropertyName = "mask")]
        public string Mask { get; set; }
    }

    /// <summary>
    /// Every field is optional and dropped on write when null, so an empty object is written for a
    /// fully null instance.
    /// </summary>
    public class SecurityDataIpay
    {
        [JsonProperty(PropertyName = "url", NullValueHandling = NullValueHandling.Ignore)]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "pareq", NullValueHandling = NullValueHandling.Ignore)]
        public string Pareq { get; set; }

        [JsonProperty(PropertyName = "xid", NullValueHandling = NullValueHandling.Ignore)]
        public string Xid { get; set; }

        [JsonProperty(PropertyName = "md", NullValueHandling = NullValueHandling.Ignore)]
        public string MD { get; set; }
    }
}
