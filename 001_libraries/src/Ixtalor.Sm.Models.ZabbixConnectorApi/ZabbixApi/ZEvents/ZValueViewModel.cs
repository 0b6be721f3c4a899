namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents
{
    /// <summary>
    /// The history of metric changes.
    /// </summary>
    public class ZValueViewModel
    {
        /// <summary>
        /// Gets the timestamp.
        /// </summary>
        public long Clock { get; set; }

        /// <summary>
        /// Gets the current value.
        /// </summary>
        public object Value { get; set; }
    }
}
