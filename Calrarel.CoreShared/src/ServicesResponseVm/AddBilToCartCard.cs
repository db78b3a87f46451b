using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    /// <summary>
    /// Shape of the "cart" object inside the add-to-cart response.
    /// </summary>
    public class AddBilToCartCard
    {
        /// <summary>
        /// GUID корзины в системе
        /// </summary>
        [JsonProperty(PropertyName = "guid")]
        public string Guid { get; set; }
        /// <summary>
        /// Для карт с иностранной валютой, маска карты, к которой будет привязана транзакция. 
        /// Не заполняется для карт, указанных в корзине напрямую и при использовании одностадийной схемы платежа.
        /// </summary>
        [JsonProperty(PropertyName = "mask")]
        public string Mask { get; set; }
        /// <summary>
        /// Массив, содержащий позиции внутренней корзины (только в случае успешной регистрации)
        /// </summary>
        [JsonProperty(PropertyName = "cartItems")]
        public CartItems[] CartItems { get; set; }
        /// <summary>
        /// Маска карты, указанной при регистрации транзакции
        /// </summary>
        [JsonProperty(PropertyName = "recipients_bank_account")]
        public Dictionary<string, string> RecipBankAccount { get; set; }
    }
}
