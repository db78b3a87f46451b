namespace Calrarel.CoreShared.ViewModels.Booking
{
    // Результат валидации
    public enum ValidationResultEnum
    {
        /// <summary>
        /// Only OKAY allows the booking; every other value is a reason to refuse it.
        /// </summary>
        OKAY = 0,               // Все ок, можно резервировать
        BLOCKED = 1,            // Произведена блокировка
        UNPAYED_BILLS = 2,      // За услуго шдолг у мешкання
        HAVE_BOOKINGS_FOR_MONTH = 3 // И уже есть резервация на залі привязанная к определеному Мешканцу
    }

}
