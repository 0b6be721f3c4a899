using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi
{
    /// <summary>
    /// Represents the operation status.
    /// </summary>
    public class StatusViewModel
    {
        /// <summary>
        /// Represents Problem status.
        /// </summary>
        /// <param name="error">Error.</param>
        public StatusViewModel(string error)
        {
            // This constructor always yields Problem, even when error is null or empty.
            this.Status = ZabbixStatus.Problem;
            this.Error = error;
        }

        /// <summary>
        /// Represents OK status.
        /// </summary>
        public StatusViewModel()
        {
            // The parameterless constructor leaves Error null; only subclasses can change Status
            // or Error afterwards.
            this.Status = ZabbixStatus.Ok;
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ZabbixStatus Status { get; protected set; }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        public string Error { get; protected set; }
    }
}
