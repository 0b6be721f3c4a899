namespace Ixtalor.Sm.Models.ZabbixConnectorApi.ZabbixApi.Items
{
    /// <summary>
    /// Represents the type of information of the item.
    /// </summary>
    public enum ItemValueType
    {
        /// <summary>
        /// Numeric (float).
        /// </summary>
        NumericFloat = 0,

        /// <summary>
        /// Character.
        /// </summary>
        Character = 1,

        /// <summary>
        /// Log.
        /// </summary>
        Log = 2,

        /// <summary>
        /// Numeric (unsigned).
        /// </summary>
        NumericUnsigned = 3,

        /// <summary>
        /// Text.
        /// </summary>
        Text = 4,
    }
}
