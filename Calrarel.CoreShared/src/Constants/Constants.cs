/*
 * Holds shared constants: request status display texts with their numeric ids, and custom field
 * names. The numeric ids are not in rank order: Closed is 4, RejectedByGek is 5 and RejectedByUser
 * is 8.
 */
namespace Calrarel.CoreShared.Constants
{
    public class GekStatuses
    {
        public const string ProposedStatus = "Нова";
        public const string ActiveStatus = "В процесі виконання";
        public const string RejectedStatus = "Відхилено Мешканцем";
        public const string RejectedGekStatus = "Відхилено УК";
        public const string ClosedCtatus = "Виконано";

        public const int New = 2;
        public const int Active = 3;
        public const int RejectedByUser = 8;
        public const int RejectedByGek = 5;
        public const int Closed = 4;

        /// <summary>
        /// Returns true only for ids 2 and 3 (New and Active). For example, 4, 5, 8 or any unlisted
        /// id gives false.
        /// </summary>
        public static bool IsActive(int statusId)
        {
            return statusId == New || statusId == Active;
        }
    }

    public static class RedmineCustomFields
    {
        public const string Author = "Замовник";
        public const string Phone = "Моб. Номер";
        public const string Section = "Сектор";
        public const string House = "Будинок";
        public const string Flat = "Квартира";
        public const string Rating = "Оцінка";
    }
}
