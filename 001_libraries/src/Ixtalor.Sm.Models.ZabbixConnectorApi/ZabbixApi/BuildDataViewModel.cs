namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi
{
    /// <summary>
    /// Represents the build data sent from Zabbix script.
    /// </summary>
    public class BuildDataViewModel
    {
        /// <summary>
        /// Gets or sets the project name.
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// Gets or sets the external build number.
        /// </summary>
        public int ExternalNumber { get; set; }

        /// <summary>
        /// Date of the build registration on the continuous integration server.
        /// </summary>
        public long RegisteredAt { get; set; }
    }
}
