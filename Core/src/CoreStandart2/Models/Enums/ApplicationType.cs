namespace CoreStandart2.Models.Enums
{
    /// <summary>
    /// Типы приложений (с какого источника пришел пользователь)
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// Numbers are part of the member names, so keep them as they stand.
        /// </summary>
        Android60000 = 0,
        Android3000 = 1,
        Android10000 = 2,
        IOS = 3,
        CrosswordIndustry = 4,
        Demo = 5,
    }
}
