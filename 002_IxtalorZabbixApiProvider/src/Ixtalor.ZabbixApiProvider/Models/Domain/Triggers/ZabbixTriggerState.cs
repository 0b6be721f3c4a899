namespace Ixtalor.ZabbixApiProvider.Models.Domain.Triggers
{
    /// <summary>
    /// Состояние триггера.
    /// </summary>
    public enum ZabbixTriggerState
    {
        /// <summary>
        /// Нормальное.
        /// </summary>
        Normal = 0,

        /// <summary>
        /// Неизвестное: триггер не удалось вычислить.
        /// </summary>
        Uncertain = 1,
    }
}
