using System.Globalization;

namespace Ixtalor.ZabbixApiProvider.Extensions;

/// <summary>
/// Расширения строк Zabbix.
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// Переводит время Zabbix ("0", "900", "90s", "15m", "1h", "1d", "1w") в секунды; null дает 0.
    /// </summary>
    public static long ToSeconds(this string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return 0;

        var multiplier = value[^1] switch
        {
            's' => 1,
            'm' => 60,
            'h' => 3600,
            'd' => 86400,
            'w' => 604800,
            _ => 0
        };

        return multiplier == 0
            ? long.Parse(value, CultureInfo.InvariantCulture)
            : long.Parse(value[..^1], CultureInfo.InvariantCulture) * multiplier;
    }
}
