namespace Ixtalor.ZabbixApiProvider.Models.Domain.Triggers
{
    /// <summary>
    /// Значение (состояние проблемы) триггера.
    /// </summary>
    public enum ZabbixTriggerValue
    {
        /// <summary>
        /// OK.
        /// </summary>
        Ok = 0,

        /// <summary>
        /// Проблема.
        /// </summary>
        Problem = 1,
    }
}
