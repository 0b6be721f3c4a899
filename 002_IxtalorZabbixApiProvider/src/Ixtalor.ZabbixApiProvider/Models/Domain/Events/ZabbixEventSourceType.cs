namespace Ixtalor.ZabbixApiProvider.Models.Domain.Events
{
    /// <summary>
    /// Источник события.
    /// </summary>
    public enum ZabbixEventSourceType
    {
        /// <summary>
        /// Событие триггера.
        /// </summary>
        Trigger = 0,

        /// <summary>
        /// Событие правила обнаружения.
        /// </summary>
        Discovery = 1,

        /// <summary>
        /// Событие авторегистрации активного агента.
        /// </summary>
        AutoRegistration = 2,

        /// <summary>
        /// Внутреннее событие.
        /// </summary>
        Internal = 3,
    }
}
