namespace Ixtalor.ZabbixApiProvider.Models.Domain.Hosts
{
    /// <summary>
    /// Происхождение узла сети.
    /// </summary>
    public enum ZabbixOriginType
    {
        /// <summary>
        /// Обычный узел.
        /// </summary>
        Plain = 0,

        /// <summary>
        /// Узел, обнаруженный прототипом узла.
        /// </summary>
        Discovered = 4,
    }
}
