using Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Hosts
{
    /// <summary>
    /// Модель запроса для создания узла сети.
    /// </summary>
    public class ZabbixHostRequestModel
    {
        /// <summary>
        /// Видимое имя узла.
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        /// Описание узла.
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        /// Техническое имя узла сети.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать техническое имя узла сети.")]
        public string Host { get; set; } = string.Empty;
        /// <summary>
        /// Статус узла сети.
        /// </summary>
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Интерфейс узла сети.
        /// </summary>
        public IEnumerable<ZabbixInterface> Interfaces { get; set; } = new List<ZabbixInterface>();
        /// <summary>
        /// Список групп в которые входит узел сети.
        /// </summary>
        [Required(ErrorMessage = "Требуется указать список групп, в которые входит узел сети.")]
        public IEnumerable<long> Groups { get; set; } = new List<long>();
    }
}
