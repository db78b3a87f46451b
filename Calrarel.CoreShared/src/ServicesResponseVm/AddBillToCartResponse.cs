using Calrarel.CoreShared.Extensions;
using Newtonsoft.Json;
using System;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class AddBillToCartResponse
    {
        /// <summary>
        /// Идентификатор внутренней транзакции в системе
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        /// Статус выполнения операции
        /// new - Платеж создан, но карта не заполнялась
        /// paying   Платеж в процессе выполнения
        /// failure	Платеж отменен
        /// paid	Платеж проведен
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
        /// <summary>
        /// Идентификатор внутренней транзакции в системе
        /// </summary>
        [JsonProperty(PropertyName = "pid_id")]
        public string PidId { get; set; }
        /// <summary>
        /// GUID корзины в системе
        /// </summary>
        [JsonProperty(PropertyName = "cart_guid")]
        public string CarGuid { get; set; }
        /// <summary>
        /// Дата проведения успешного платежа, указанная при регистрации транзакции
        /// </summary>
        [JsonProperty(PropertyName = "date_pay")]
        public string DatePay { get; set; }
        /// <summary>
        /// Уникальная контрольная сумма, формируемая системой
        /// </summary>
        [JsonProperty(PropertyName = "receipt_hash")]
        public string ReceiptHash { get; set; }

        /// <summary>
        /// Идентификатор чека, указанный при регистрации транзакции
        /// </summary>
        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }
        /// <summary>
        /// Сумма платежа, сформированная при регистрации
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }
        /// <summary>
        /// Плательщик, указанный при регистрации транзакции
        /// </summary>
        [JsonProperty(PropertyName = "user")]
        public string User { get; set; }

        /// <summary>
        /// JSON key "cart" is mapped onto the property named Card.
        /// </summary>
        [JsonProperty(PropertyName = "cart")]
        public AddBilToCartCard Card { get; set; }

        /// <summary>
        /// Omitted from output when null.
        /// </summary>
        [JsonProperty(PropertyName = "security_rate", NullValueHandling = NullValueHandling.Ignore)]
        public string SecurityRate { get; set; }
        /// <summary>
        /// Not serialized as a gateway field on input. It is derived from Status each time it is
        /// read.
        /// </summary>
        public IPayResponseStatus StatusDetail
        {
            get {
                // Enum.TryParse is case-sensitive here and also accepts numeric strings. Null or
                // unknown statuses map to Other.
                if (Enum.TryParse<IPayResponseStatus>(Status, out var statusCode) && Enum.IsDefined(typeof(IPayResponseStatus), statusCode))
                {
                    return statusCode;
                }

                return IPayResponseStatus.Other;
            }
        }
    }
}
