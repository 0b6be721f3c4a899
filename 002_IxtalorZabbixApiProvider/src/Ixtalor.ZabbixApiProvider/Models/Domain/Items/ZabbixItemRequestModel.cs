using System.ComponentModel.DataAnnotations;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Items
{
    /// <summary>
    /// Модель запроса для создания элемента данных.
    /// </summary>
    public class ZabbixItemRequestModel
    {
        /// <summary>
        /// Идентификатор интерфейса.
        /// </summary>
        public long InterfaceId { get; set; }
        /// <summary>
        /// Ключ элемента данных.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать ключ элемента данных.")]
        public string? Key { get; set; }
        /// <summary>
        /// Наименование.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать имя элемента данных.")]
        public string? Name { get; set; }
        /// <summary>
        /// Описание.
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        /// Тип информации элемента данных.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать тип информации элемента данных.")]
        public ZabbixItemValueType ValueType { get; set; }
        /// <summary>
        /// Тип элемента данных.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать тип элемента данных.")]
        public ZabbixItemType Type { get; set; }
        /// <summary>
        /// Идентификатор узла, которому принадлежит узел.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать идентификатор узла, которому принадлежит узел.")]
        public long? HostId { get; set; }
        /// <summary>
        /// Частота обновления данных.
        /// </summary>
        public string Delay { get; set; } = "60";
        /// <summary>
        /// Статус элемента данных.
        /// </summary>
        public bool Enabled { get; set; } = true;
    }
}
