namespace Ixtalor.ZabbixApiProvider.Models.Domain
{
    /// <summary>
    /// Описывает сущность, содержащую данные тренда.
    /// </summary>
    public class ZabbixTrend
    {
        /// <summary>
        /// Описывает точку времени.
        /// </summary>
        public long Clock { get; set; }
        /// <summary>
        /// Описывает идентификатор элемента данных тренда.
        /// </summary>
        public long Itemid { get; set; }
        /// <summary>
        /// Описывает количество значений.
        /// </summary>
        public long Num { get; set; }
        /// <summary>
        /// Описывает минимальное значение элемента данных в течение 1 часа.
        /// </summary>
        public double Value_min { get; set; }
        /// <summary>
        /// Описывает максимальное значение элемента данных в течение 1 часа.
        /// </summary>
        public double Value_max { get; set; }
        /// <summary>
        /// Описывает среднее значение элемента данных в течение 1 часа.
        /// </summary>
        public double Value_avg { get; set; }
    }
}
