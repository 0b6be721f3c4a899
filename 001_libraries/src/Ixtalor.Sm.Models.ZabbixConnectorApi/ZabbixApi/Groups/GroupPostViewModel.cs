using System.ComponentModel.DataAnnotations;
using Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Hosts;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Groups
{
    /// <summary>
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/hostgroup.
    /// </summary>
    public class GroupPostViewModel
    {
        /// <summary>
        /// Gets or sets the hosts group name.
        /// </summary>
        [Required(ErrorMessage = "Hosts group name is required.")]
        public string Name { get; set; }
    }
}
