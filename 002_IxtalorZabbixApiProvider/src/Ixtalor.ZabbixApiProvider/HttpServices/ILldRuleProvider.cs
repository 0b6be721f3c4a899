using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.LldRules;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;

namespace Ixtalor.ZabbixApiProvider.HttpServices;

/// <summary>
/// Провайдер правил низкоуровневого обнаружения Zabbix.
/// </summary>
public interface ILldRuleProvider
{
    /// <summary>
    /// Возвращает все правила.
    /// </summary>
    Task<IEnumerable<ZabbixLldRule>> GetAll(RequestData requestData, LldRuleSelectParams selectParameters);

    /// <summary>
    /// Возвращает правило по идентификатору.
    /// </summary>
    Task<ZabbixLldRule> GetById(RequestData requestData, long id, LldRuleSelectParams selectParameters);

    /// <summary>
    /// Возвращает правила по фильтру.
    /// </summary>
    Task<IEnumerable<ZabbixLldRule>> GetByFilter(RequestData requestData, ZabbixLldRuleFilter filter,
        LldRuleSelectParams selectParameters);
}
