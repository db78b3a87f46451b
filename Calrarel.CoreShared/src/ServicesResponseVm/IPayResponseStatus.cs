using Newtonsoft.Json;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    /// <summary>
    /// Numeric values follow the payment service status codes, with gaps at 2, 3 and 6 to 8; Other
    /// (99) is a local fallback for unknown codes.
    /// </summary>
    public enum IPayResponseStatus
    {
        /// <summary>
        /// Операція потребує верифікації
        /// </summary>
        VerifyRequired = 0,

        /// <summary>
        /// Its user message in PayPaymentResponse reports payment as unavailable.
        /// </summary>
        AuthSuccess = 1,

        /// <summary>
        /// Оплата пройшла неуспішно. Можливі причини: перевищено ліміт по сумі або по кількості платежів
        /// </summary>
        Failed = 4,

        /// <summary>
        /// Успішне завершення операції
        /// </summary>
        Success = 5,

        Cancelled = 9,

        Other = 99
    }
}
