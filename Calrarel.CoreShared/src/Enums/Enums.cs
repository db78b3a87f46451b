namespace Calrarel.CoreShared.Enums
{
    /// <summary>
    /// Values start at 1, so a default 0 is not a valid contact type.
    /// </summary>
    public enum ContactType
    {
        Phone = 1,
        Email = 2
    }

    public enum CreationStatus
    {
        Ok,
        Fail,
        AlreadyExist
    }

    /// <summary>
    /// ID групи сервісів для оплати.
    /// </summary>
    public enum IPayServiceGroup
    {
        /// <summary>
        /// Test is set apart at 999 from the real groups.
        /// </summary>
        Mobile = 1,
        Net = 2,
        GEK = 3,
        KievEnergy = 4,
        KievVodokanal = 5,
        HeatSupply = 6,
        Test = 999
    }
    /// <summary>
    /// Варіанти типів пуш-нотифікацій.
    /// </summary>
    public enum PushNotificationActionType
    {
        /// <summary>
        /// Загальний тип пуш-нотифікаціх.
        /// </summary>
        General = 1,

        /// <summary>
        /// Пуш-нотифікація про нову новину.
        /// </summary>
        News = 2,

        /// <summary>
        /// Пуш-нотифікація про нарахування коштів на особовий рахунок.
        /// </summary>
        FlatStatus = 3,

        /// <summary>
        /// Пуш-нотифікація про формування нового платіжного документа ЖЕК за Мешканцем.
        /// </summary>
        NewPayGEKInvoice = 4
    }
}
