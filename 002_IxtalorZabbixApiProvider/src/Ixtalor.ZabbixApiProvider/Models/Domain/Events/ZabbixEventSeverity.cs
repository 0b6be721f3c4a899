namespace Ixtalor.ZabbixApiProvider.Models.Domain.Events
{
    /// <summary>
    /// Уровень критичности события.
    /// </summary>
    public enum ZabbixEventSeverity
    {
        /// <summary>
        /// Не классифицировано.
        /// </summary>
        NotClassified = 0,

        /// <summary>
        /// Информация.
        /// </summary>
        Information = 1,

        /// <summary>
        /// Предупреждение.
        /// </summary>
        Warning = 2,

        /// <summary>
        /// Средняя.
        /// </summary>
        Average = 3,

        /// <summary>
        /// Высокая.
        /// </summary>
        High = 4,

        /// <summary>
        /// Чрезвычайная.
        /// </summary>
        Disaster = 5,
    }
}
