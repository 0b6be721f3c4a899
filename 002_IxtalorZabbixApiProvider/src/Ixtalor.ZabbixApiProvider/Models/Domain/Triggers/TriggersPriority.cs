namespace Ixtalor.ZabbixApiProvider.Models.Domain.Triggers
{
    /// <summary>
    /// Уровень важности триггера.
    /// </summary>
    public enum TriggersPriority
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
