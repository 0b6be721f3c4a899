using System.ComponentModel.DataAnnotations;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.Groups
{
    /// <summary>
    /// Модель запроса на добавление группы.
    /// </summary>
    public class ZabbixGroupRequestModel
    {
        /// <summary>
        /// Название группы.
        /// </summary>
        [Required(ErrorMessage = "Нужно указать имя группы узлов сети.")]
        public string Name { get; set; } = string.Empty;
    }
}
