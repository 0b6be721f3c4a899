namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.ZEvents
{
    /// <summary>
    /// Represents the score trend.
    /// </summary>
    public class ZTrendViewModel
    {
        /// <summary>
        /// Timestamp.
        /// </summary>
        public long Clock { get; set; }

        /// <summary>
        /// Element identifier.
        /// </summary>
        public long Itemid { get; set; }

        /// <summary>
        /// Number of metrics.
        /// </summary>
        public long Num { get; set; }

        /// <summary>
        /// Minimum value of the metric.
        /// </summary>
        public double Value_min { get; set; }

        /// <summary>
        /// Maximum value of the metric.
        /// </summary>
        public double Value_max { get; set; }

        /// <summary>
        /// Average value of the metric.
        /// </summary>
        public double Value_avg { get; set; }
    }
}
