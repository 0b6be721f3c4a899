using System.ComponentModel.DataAnnotations;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Triggers
{
    /// <summary>
    /// Модель запроса для создания триггера.
    /// </summary>
    public class ZabbixTriggerRequestModel
    {
        /// <summary>
        /// Название триггера.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать название триггера.")]
        public string? Name { get; set; }
        /// <summary>
        /// Логическое выражение для триггера.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать логическое выражение для триггера.")]
        public string? Expression { get; set; }
        /// <summary>
        /// Комментарии к триггеру.
        /// </summary>
        public string? Comments { get; set; }
        /// <summary>
        /// Уровень критичности триггера.
        /// </summary>
        public TriggersPriority Priority { get; set; }
        /// <summary>
        /// URL сайта, который будет использоваться в виде гиперссылки в названии события триггера.
        /// </summary>
        public string? Url { get; set; }
        /// <summary>
        /// Статус триггера.
        /// </summary>
        public bool Enabled { get; set; } = true;
    }
}
