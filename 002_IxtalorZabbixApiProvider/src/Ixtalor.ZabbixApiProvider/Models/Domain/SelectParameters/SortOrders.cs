namespace Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters
{
    /// <summary>
    /// Направление сортировки (имя отправляется как sortorder).
    /// </summary>
    public enum SortOrders
    {
        /// <summary>
        /// По возрастанию.
        /// </summary>
        ASC,

        /// <summary>
        /// По убыванию.
        /// </summary>
        DESC,
    }
}
