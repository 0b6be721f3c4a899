using System.Collections.Generic;
using System.Linq;

namespace Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters
{
    /// <summary>
    /// Базовый класс параметров обработки запроса.
    /// </summary>
    public class BaseSelectParams
    {
        /// <summary>
        /// Валидирует поля сортировки.
        /// </summary>
        /// <returns></returns>
        public bool IsSortFieldValid()
        {
            if (SortField is null || !SortField.Any())
                return true;

            var availableFields = GetValidSortFields();

            // An empty list of allowed fields means no restriction, so every field passes,
            // including on this base class.
            if (!availableFields.Any())
                return true;

            // Comparison is case-sensitive and ignores duplicates: with SortField {"name", "x"}
            // and allowed {"name"}, "x" remains, so the result is false.
            var invalidFields = SortField.Except(availableFields);
            return !invalidFields.Any();
        }

        /// <summary>
        /// Получить список доступных полей для сортировки.
        /// </summary>
        /// <returns></returns>
        public virtual IEnumerable<string> GetValidSortFields()
        {
            // An empty result lets IsSortFieldValid accept any sort field, so subclasses must
            // override this to restrict sorting.
            return System.Array.Empty<string>();
        }

        /// <summary>
        /// Описывает свойства, возвращаемые API.
        /// </summary>
        public IEnumerable<string>? OutputArray { get; set; }

        /// <summary>
        /// Описывает Выводит только указанные свойства.
        /// Не поддерживается в API.
        /// </summary>
        public string Output { get; set; } = "extend";

        /// <summary>
        /// Сортирует результат по заданным свойствам.
        /// </summary>
        public IEnumerable<string>? SortField { get; set; }
        /// <summary>
        /// Направление сортировки.
        /// </summary>
        public SortOrders? SortOrder { get; set; }
        /// <summary>
        /// Количество извлекаемых элементов.
        /// </summary>
        public int? Limit { get; set; }
    }
}
