using System.Collections.Generic;
using System.Linq;

namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.SelectParameters
{
    /// <summary>
    /// Represents base class for any Zabbix select parameters.
    /// </summary>
    public class BaseSelectParameters
    {
        /// <summary>
        /// Gets or sets the object properties to be returned in the output.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_get_method_parameters.
        /// </summary>
        public IEnumerable<string> OutputArray { get; set; }

        /// <summary>
        /// Gets or sets the limit for the result.
        /// Docs: https://www.zabbix.com/documentation/3.4/manual/api/reference_commentary#common_get_method_parameters.
        /// </summary>
        public int? Limit { get; set; }

        /// <summary>
        /// Gets or sets the property names.
        /// </summary>
        public IEnumerable<string> SortField { get; set; }

        /// <summary>
        /// Gets or sets the SortOrder.
        /// </summary>
        public SortOrders? SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        public string Output { get; set; } = "extend";

        /// <summary>
        /// Gets or sets a value that can compare the sort field with valid field names.
        /// </summary>
        /// <returns>
        /// Whether the sort field is valid.
        /// </returns>
        public bool IsSortFieldValid()
        {
            // If there is no list of fields to sort - then doing nothing.
            if (this.SortField == null || !this.SortField.Any())
            {
                return true;
            }

            // If the list of fields for sorting is specified, but there is no list of valid
            // fields to sort - then any field is accepted.
            IEnumerable<string> validFields = this.GetValidSortFields();

            // An empty list from GetValidSortFields means "no restriction", not "nothing allowed".
            // An override that returns an empty list turns the check off for that type rather than
            // rejecting every field.
            if (!validFields.Any())
            {
                return true;
            }

            // There can be only valid fields in the sort field list.
            IEnumerable<string> invalidFields = this.SortField.Except(validFields);

            // Except uses the default ordinal, case-sensitive string comparer and also collapses
            // duplicates. So {"name", "name"} passes, while {"name", "Name"} fails whenever "name"
            // is the only listed spelling.
            if (!invalidFields.Any())
            {
                return true;
            }

            // Any single unknown field fails the whole list. Only SortField is checked here;
            // SortOrder, Limit and Output are never inspected.
            return false;
        }

        /// <summary>
        /// Gets the valid sort fields.
        /// </summary>
        /// <returns>
        /// List of the valid sort fields.
        /// </returns>
        public virtual IEnumerable<string> GetValidSortFields()
        {
            // The base type accepts every sort field; subclasses override this to restrict them.
            return new string[] { };
        }
    }
}
