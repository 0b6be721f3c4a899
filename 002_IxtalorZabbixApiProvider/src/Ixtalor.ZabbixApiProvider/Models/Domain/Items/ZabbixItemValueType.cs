namespace Ixtalor.ZabbixApiProvider.Models.Domain.Items
{
    /// <summary>
    /// Тип информации элемента данных.
    /// </summary>
    public enum ZabbixItemValueType
    {
        /// <summary>
        /// Числовой (с плавающей точкой).
        /// </summary>
        NumericFloat = 0,

        /// <summary>
        /// Символ.
        /// </summary>
        Character = 1,

        /// <summary>
        /// Журнал.
        /// </summary>
        Log = 2,

        /// <summary>
        /// Числовой (целое положительное).
        /// </summary>
        NumericUnsigned = 3,

        /// <summary>
        /// Текст.
        /// </summary>
        Text = 4,
    }
}
