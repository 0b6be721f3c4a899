namespace Ixtalor.ZabbixApiProvider.Models.Domain.Triggers
{
    /// <summary>
    /// Статус триггера.
    /// </summary>
    public enum ZabbixTriggerStatus
    {
        /// <summary>
        /// Включен.
        /// </summary>
        Enabled = 0,

        /// <summary>
        /// Выключен.
        /// </summary>
        Disabled = 1,
    }
}
