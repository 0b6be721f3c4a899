using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Interfaces;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts
{
    /// <summary>
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/host.
    /// </summary>
    public class HostPostViewModel
    {
        /// <summary>
        /// Gets or sets the technical host name.
        /// </summary>
        [Required(ErrorMessage = "Technical host name is required.")]
        public string Host { get; set; }

        /// <summary>
        /// Gets or sets the visible host name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a host is enabled or disabled.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Gets a collection of groups that host belongs to - base fields only.
        /// </summary>
        [Required(ErrorMessage = "List of groups that the host belongs to is required.")]
        public IEnumerable<long> Groups { get; set; } = new List<long>();

        /// <summary>
        /// Gets or sets the host description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets a collection of interfaces to be created for the host.
        /// </summary>
        public IEnumerable<InterfaceViewModel> Interfaces { get; set; } = new List<InterfaceViewModel>();
    }
}
