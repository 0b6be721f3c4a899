namespace Ixtalor.ZabbixApiProvider.Models.Domain.Events
{
    /// <summary>
    /// Тип объекта, связанного с событием.
    /// </summary>
    public enum ZabbixEventObjectType
    {
        /// <summary>
        /// Триггер.
        /// </summary>
        Trigger = 0,
    }
}
