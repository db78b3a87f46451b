using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class BillSecondValidationResponseVm
    {
        /// <summary>
        /// Если неуспех, то ошибки
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        public BillValidErrors Errors { get; set; }
        /// <summary>
        /// Содержимое ответа
        /// </summary>
        [JsonProperty(PropertyName = "response")]
        public BillSecondValidResponse Reponse { get; set; }
    }
    public class BillSecondValidationResponse2Vm
    {
        /// <summary>
        /// Если неуспех, то ошибки
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        public BillValidErrors Errors { get; set; }
        /// <summary>
        /// Содержимое ответа
        /// </summary>
        [JsonProperty(PropertyName = "response")]
        public BillSecondValidResponse2 Reponse { get; set; }
    }

    /// <summary>
    /// Same as BillSecondValidResponse, plus the customData table.
    /// </summary>
    public class BillSecondValidResponse2
    {
        /// <summary>
        /// ?? Идентификатор услуги
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// Код следующего шага приема платежа
        /// </summary>
        [JsonProperty(PropertyName = "step")]
        public string NextStep { get; set; }
        /// <summary>
        /// Код завершающего шага приема платежа
        /// </summary>
        public string LastStep { get; set; }
        /// <summary>
        /// Параметры шага list 
        /// </summary>
        public BillValues Values { get; set; }
        /// <summary>
        /// Параметры данных list 
        /// </summary>
        [JsonProperty(PropertyName = "customData", NullValueHandling = NullValueHandling.Ignore)]
        public CustomData CustomData { get; set; }
    }

    public class BillSecondValidResponse
    {
        /// <summary>
        /// ?? Идентификатор услуги
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// Код следующего шага приема платежа
        /// </summary>
        [JsonProperty(PropertyName = "step")]
        public string NextStep { get; set; }
        /// <summary>
        /// Код завершающего шага приема платежа
        /// </summary>
        public string LastStep { get; set; }
        /// <summary>
        /// Параметры плательщика (только в случае отличия от значений шага 2)
        /// </summary>
        public BillValues Values { get; set; }
    }

    public class CustomData
    {
        /// <summary>
        /// Выставленный идентификатор
        /// </summary>
        [JsonProperty(PropertyName = "data", NullValueHandling = NullValueHandling.Ignore)]
        public CustomDataValues Data { get; set; }
    }

    public class CustomDataValues
    {
        /// <summary>
        /// Таблица данных 
        /// </summary>
        [JsonProperty(PropertyName = "tbody", NullValueHandling = NullValueHandling.Ignore)]
        List<List<object>> tbody { get; set; }
        /// <summary>
        /// Преобразованный список
        /// </summary>
        public List<CustomDataData> Values => tbody?.Select(x => new CustomDataData(x))?.ToList();
        /// <summary>
        /// Выставленный идентификатор
        /// </summary>
        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public string Invoice { get; set; }
    }

    /// <summary>
    /// One table row as [name, quantity, tariff, sum]. Missing trailing cells default to null or 0.
    /// </summary>
    public class CustomDataData
    {
        public CustomDataData(List<object> values)
        {
            // A null first cell throws here.
            Name = values?.Count >= 1 ? values[0].ToString() : null;
            // Numbers and number strings are read with the gateway's dot decimals, whatever the
            // phone's culture.
            Quantity = values?.Count >= 2 ? Convert.ToSingle(values[1], CultureInfo.InvariantCulture) : 0;
            Tariff = values?.Count >= 3 ? Convert.ToSingle(values[2], CultureInfo.InvariantCulture) : 0;
            Summ = values?.Count >= 4 ? Convert.ToSingle(values[3], CultureInfo.InvariantCulture) : 0;
        }
        public string Name { get; set; }
        public float Quantity { get; set; }
        public float Tariff { get; set; }
        public float Summ { get; set; }
    }

    /// <summary>
    /// Body of the first validation reply. Its customData lists the services and their counters.
    /// </summary>
    public class BillValidResponse<T, K, C> : BillValidationBase<T, K>
    {
        /// <summary>
        /// Шаг приема платежа
        /// </summary>
        [JsonProperty(PropertyName = "step")]
        public string Step { get; set; }
        /// <summary>
        /// Выбранный счет (под каждую услугу)
        /// </summary>
        [JsonProperty(PropertyName = "acc")]
        public string Account { get; set; }
        /// <summary>
        /// Выбранная услуга
        /// </summary>
        [JsonProperty(PropertyName = "service", NullValueHandling = NullValueHandling.Ignore)]
        public string Service { get; set; }
        /// <summary>
        /// Уникальный идентификатор операции, создаётся инициатором платежа (Полгучается в первом шаге, 
        /// just said to IPay, and it sends us back with invoice, but some services still doesnt's work correct
        /// </summary>
        [JsonProperty(PropertyName = "invoice", NullValueHandling = NullValueHandling.Ignore)]
        public string Invoice { get; set; }
        /// <summary>
        /// ??? Параметры услуги (списки)
        /// </summary>
        [JsonProperty(PropertyName = "customData")]
        public BillValidCustomData<T, K, C> CustomData { get; set; }
    }

    public class BillValidCustomData<T, K, C> : BillValidationBase<T, K>
    {
        /// <summary>
        /// Доп информация услуги
        /// </summary>
        [JsonProperty(PropertyName = "info")]
        public Dictionary<string, string> Info { get; set; }
        /// <summary>
        /// Список счетов
        /// </summary>
        [JsonProperty(PropertyName = "services")]
        public IList<BillValidServices<T, K, C>> Services { get; set; }
        /// <summary>
        /// Параметры итоговой калькуляции, список услуг<BillValidServices> (какие то знечения для отображения Итого где то, может представлятсься в таком  виде)
        /// </summary>
        [JsonProperty(PropertyName = "total", NullValueHandling = NullValueHandling.Ignore)]
        public IList<BillValidServices<T, K, C>> Total { get; set; }
    }

    public class BillValidServices<T, K, C> : BillValidationBase<T, K>
    {
        /// <summary>
        /// ?? Идентификатор услуги
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        /// Дополнительная информация услуги - по сути то что выводили сейчас на странице в таблице
        /// ключь - Дополнительная информация услуги (в данный момент один ключ платежа)
        /// значение - - структура услуг 
        /// </summary>
        [JsonProperty(PropertyName = "info")]
        public Dictionary<string, string> Info { get; set; }
        /// <summary>
        ///  Служебная информация об услуге. Предоставляется при успешном сохранении
        /// </summary>
        [JsonProperty(PropertyName = "calculation", NullValueHandling = NullValueHandling.Ignore)]
        public C Calculation { get; set; }
        /// <summary>
        /// Список счетчиков/показаний (по сути строчки в таблице по данному счету, на моем счету было 2)
        /// </summary>
        [JsonProperty(PropertyName = "counters")]
        public IList<BillValidServicesCounter> Counters
        {
            get
            {
                return _counters;
            }
            set
            {
                if (value == null)
                {
                    _counters = new List<BillValidServicesCounter>();
                    return;
                }

                _counters = value;
            }
        }
        private IList<BillValidServicesCounter> _counters = new List<BillValidServicesCounter>();
        /// <summary>
        /// Список ключ-значение счётчиков услуги (см. ниже) - Для пересчета - всего 1 запись
        /// </summary>
        [JsonProperty(PropertyName = "fields")]
        public K Fields { get; set; }
    }

    public class BillValidServicesCounter
    {
        /// <summary>
        /// ?? Идентификатор счётчика или услуги, для которой можно выполнить пересчёт / создать ссылку на оплату
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        /// Дополнительная информация счетчика / услуги
        /// </summary>
        [JsonProperty(PropertyName = "info")]
        public BillValidServicesInfo Info { get; set; }
        /// <summary>
        /// ??? Список ключ-значение счётчиков услуги (см. ниже)
        /// list<BillValidServicesField / BillValidServicesCountersFields>
        /// </summary>
        [JsonProperty(PropertyName = "fields")]
        public BillValidServicesCountersFields Fields { get; set; }
    }

    public class BillValidServicesFieldsInvoice
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; } // "invoice" 
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; } // "123"
    }

    /// <summary>
    /// Each meter value arrives as a name/value pair.
    /// </summary>
    public class BillValidServicesCountersFields
    {
        [JsonProperty(PropertyName = "currentValue")]
        public BillValidServicesFieldValue CurrentValue { get; set; }

        [JsonProperty(PropertyName = "oldValue")]
        public BillValidServicesFieldValue OldValue { get; set; }
        [JsonProperty(PropertyName = "diff")]
        public BillValidServicesFieldValue Diff { get; set; }
        [JsonProperty(PropertyName = "tariff")]
        public BillValidServicesFieldValue Tariff { get; set; }
        [JsonProperty(PropertyName = "total")]
        public BillValidServicesFieldValue Total { get; set; }
        [JsonProperty(PropertyName = "nowValue")]
        public BillValidServicesFieldValue NowValue { get; set; }
    }

    public class BillValidServicesFieldValue
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }

    public class BillValidServicesCalc
    {
        [JsonProperty(PropertyName = "info", NullValueHandling = NullValueHandling.Ignore)]
        public BillValidServicesCalcInfo Info { get; set; }
    }
    public class BillValidateServiceCalculation
    {
        /// <summary>
        /// Null for apply currud from bill
        /// </summary>
        [JsonProperty(PropertyName = "info", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, string> Info { get; set; }
    }
}
