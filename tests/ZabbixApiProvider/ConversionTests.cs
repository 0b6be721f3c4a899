/*
 * Checks ToSeconds on Zabbix time strings: null gives 0, a bare number means seconds, and the
 * suffixes s, m, h, d and w scale it, so "15m" is 15 × 60 = 900. It also checks that single
 * objects the API sends as an empty array when absent are read as null.
 */
using Ixtalor.ZabbixApiProvider.Extensions;
using Ixtalor.ZabbixApiProvider.Models.Base;
using Newtonsoft.Json;

namespace Ixtalor.Zabbix.Tests.ZabbixApiProvider;

public class ConversionTests
{
    [Theory]
    [InlineData(null, 0)]
    [InlineData("900", 900)]
    [InlineData("90s", 90)]
    [InlineData("15m", 900)]
    [InlineData("1h", 3600)]
    [InlineData("1d", 86400)]
    [InlineData("1w", 604800)]
    public void ToSeconds_ReadsZabbixTimeSuffixes(string? value, long seconds)
    {
        Assert.Equal(seconds, value.ToSeconds());
    }

    [Fact]
    public void SingleObjects_SentAsAnObjectOrAnEmptyArray_AreReadAsTheObjectOrNull()
    {
        // An empty array becomes null, while an object is read normally, with its string id "7"
        // read as the number 7.
        Assert.Null(JsonConvert.DeserializeObject<ZHost>("{\"discoveryRule\": []}")!.DiscoveryRule);
        Assert.Equal(7, JsonConvert.DeserializeObject<ZHost>("{\"discoveryRule\": {\"itemid\": \"7\"}}")!.DiscoveryRule.Itemid);
        Assert.Null(JsonConvert.DeserializeObject<ZTrigger>("{\"lastEvent\": []}")!.LastEvent);
        Assert.Equal(9, JsonConvert.DeserializeObject<ZTrigger>("{\"lastEvent\": {\"eventid\": \"9\"}}")!.LastEvent.Eventid);
    }
}
