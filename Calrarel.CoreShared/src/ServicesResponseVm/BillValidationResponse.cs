using Calrarel.CoreShared.Extensions;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    /// <summary>
    /// T and K are only passed on to the base class. K becomes the services' Fields type and C the
    /// Calculation type.
    /// </summary>
    public class BillValidationIpayResponse<T, K, C> : BillValidationBase<T, K>
    {

        /// <summary>
        /// Если неуспех, то ошибки
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        [JsonConverter(typeof(EmptyArrayOrDictionaryConverter))]
        public Dictionary<string, string> ErrorsJson { get; set; } // Если пустой массив то [], а если ошибка то { "ключ" : "Описание ошибки"}
        /// <summary>
        /// Содержимое ответа
        /// </summary>
        [JsonProperty(PropertyName = "response")]
        public BillValidResponse<T, K, C> Reponse { get; set; }
    }

    /// <summary>
    /// Empty marker base carrying the generic parameters.
    /// </summary>
    public class BillValidationBase<T, K>
    {

    }

    public class BillValidEnergyCalcInfo
    {
    }
    public class BillValidEnergyServicesFields
    {

    }
    public class BillValidCalcInfo
    {
        /// <summary>
        /// ключ - Если услуга умеет пересчитывать отдельные счетчики, от калькулируетмые значения
        /// </summary>
        [JsonProperty(PropertyName = "info")]
        public Dictionary<string, string> Info { get; set; }
    }


    public class BillValidServicesFields
    {
        /// <summary>
        /// Идентификатор из перового столбца таблицы
        /// </summary>
        [JsonProperty(PropertyName = "invoice")]
        public BillValidServicesFieldsInvoice Invoice { get; set; }
    }
}
