namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters
{
    /// <summary>
    /// Represents the sort order.
    /// </summary>
    public enum SortOrders
    {
        /// <summary>
        /// Ascending.
        /// </summary>
        ASC,

        /// <summary>
        /// Descending.
        /// </summary>
        DESC,
    }
}
