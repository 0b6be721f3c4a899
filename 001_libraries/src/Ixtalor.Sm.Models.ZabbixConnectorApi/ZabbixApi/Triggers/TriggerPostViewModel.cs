using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Triggers
{
    /// <summary>
    /// Note: This object does not to contain all the possible trigger values,
    /// which can be obtained from the Zabbix API.
    /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference/trigger.
    /// </summary>
    public class TriggerPostViewModel
    {
        /// <summary>
        /// Gets or sets the trigger name.
        /// </summary>
        [Required(ErrorMessage = "Trigger name is required.")]
        public string? Name { get; set; }

        /// <summary>
        /// Gets or sets the logical expression.
        /// </summary>
        [Required(ErrorMessage = "Trigger logical expression is required.")]
        public string? Expression { get; set; }

        /// <summary>
        /// Gets or sets trigger comments.
        /// </summary>
        public string? Comments { get; set; }

        /// <summary>
        /// Gets or sets the trigger priority.
        /// Possible values are:
        /// 0 - not classified;
        /// 1 - information;
        /// 2 - Warning;
        /// 3 - average;
        /// 4 - high;
        /// 5 - disaster.
        /// </summary>
        public TriggersPriorities Priority { get; set; }

        /// <summary>
        /// Gets or sets value, indicating a trigger is enabled or disabled.
        /// </summary>
        [SuppressMessage(
            "StyleCop.CSharp.DocumentationRules",
            "SA1623:PropertySummaryDocumentationMustMatchAccessors",
            Justification = "Summary must be the same as for backend and client entities.")]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Gets or sets the reference URL.
        /// </summary>
        public string? Url { get; set; }
    }
}
