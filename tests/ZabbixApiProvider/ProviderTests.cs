using Ixtalor.Zabbix.Tests.Support;
using Ixtalor.ZabbixApiProvider.HttpServices;
using Ixtalor.ZabbixApiProvider.Models.Domain.Groups;
using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Ixtalor.ZabbixApiProvider.Models.Domain.Interfaces;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Ixtalor.ZabbixApiProvider.Models.Domain.LldRules;
using Ixtalor.ZabbixApiProvider.Models.Domain.SelectParameters;
using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtalor.Zabbix.Tests.ZabbixApiProvider;

/// <summary>
/// Exercises the Zabbix API providers against the live server. Each test connects, builds what it
/// needs with unique names and reads it back. It covers groups by name and id, hosts with their
/// default interface, item update and lookup by key, triggers with their expanded name, discovery
/// rules of the default templates, and history and trends of an item.
/// </summary>
public class ProviderTests
{
    private readonly IServiceProvider _services = Support.Zabbix.Services();

    [Fact]
    public async Task Groups_AreCreated_AndFoundByNameAndId()
    {
        var requestData = await Support.Zabbix.Connect(_services);
        var groups = _services.GetRequiredService<IGroupProvider>();
        // The unique name lets the name filter find exactly one group, even though earlier runs
        // left groups behind.
        var name = Support.Zabbix.Unique("group");

        var created = await groups.Create(requestData, new ZabbixGroupRequestModel { Name = name });

        var byName = await groups.GetByFilter(requestData, new ZabbixGroupFilter { Names = new[] { name } },
            new GroupSelectParams());
        Assert.Equal(created.GroupId, Assert.Single(byName).GroupId);
        // GetById must return the same group that was found by name.
        Assert.Equal(name, (await groups.GetById(requestData, created.GroupId, new GroupSelectParams())).Name);
    }

    [Fact]
    public async Task Hosts_AreCreatedWithTheDefaultInterface_AndGotWithGroupsAndInterfaces()
    {
        var requestData = await Support.Zabbix.Connect(_services);

        var (group, host, _) = await Support.Zabbix.CreateHostWithItem(_services, requestData);

        // The host was created with no explicit interface, so the single interface checked below
        // is the one the helper's default gives it.
        var found = await _services.GetRequiredService<IHostProvider>()
            .GetById(requestData, host.HostId, new HostSelectParams());
        Assert.NotNull(found);
        Assert.True(found.Enabled);
        Assert.Equal(ZabbixOriginType.Plain, found.Origin);
        Assert.Equal(group.Name, Assert.Single(found.Groups!).Name);
        var @interface = Assert.Single(found.Interfaces!);
        // The default interface is the main agent interface and connects by IP.
        Assert.True(@interface.Main);
        Assert.Equal(ZabbixInterfaceType.Agent, @interface.Type);
        Assert.Equal(ConnectionType.UseIp, @interface.UseIp);
    }

    [Fact]
    public async Task Items_AreCreatedUpdated_AndFoundByKey()
    {
        var requestData = await Support.Zabbix.Connect(_services);
        var items = _services.GetRequiredService<IItemProvider>();
        var (_, host, item) = await Support.Zabbix.CreateHostWithItem(_services, requestData);
        Assert.Equal(ZabbixItemType.ZabbixTrapper, item.Type);

        // Update replaces the key, name and value type and disables the item, yet returns the same
        // item id.
        var updated = await items.Update(requestData, item.ItemId, new ZabbixItemRequestModel
        {
            HostId = host.HostId,
            Key = "trap.renamed",
            Name = "Renamed",
            Type = ZabbixItemType.ZabbixTrapper,
            ValueType = ZabbixItemValueType.Text,
            Delay = "0",
            Enabled = false
        });
        Assert.Equal(item.ItemId, updated.ItemId);

        // Filtering by both host and the new key narrows the search to the renamed item, so it
        // must be the only match.
        var found = Assert.Single(await items.GetByFilter(requestData,
            new ZabbixItemFilter { HostIds = new[] { host.HostId }, Keys = new[] { "trap.renamed" } },
            new ItemSelectParams()));
        Assert.Equal("Renamed", found.Name);
        Assert.Equal(ZabbixItemValueType.Text, found.ValueType);
        Assert.False(found.Enabled);
        Assert.Equal(host.HostId, Assert.Single(found.Hosts!).HostId);
    }

    [Fact]
    public async Task Triggers_AreCreatedWithoutUrlOrComments_AndGotWithTheExpandedDescription()
    {
        var requestData = await Support.Zabbix.Connect(_services);
        var (group, host, item) = await Support.Zabbix.CreateHostWithItem(_services, requestData);

        var trigger = await Support.Zabbix.CreateTrigger(_services, requestData, host);

        // The name is read back with the {HOST.NAME} macro expanded to the host's visible name.
        Assert.Equal($"Value too high on {host.Name}", trigger.Name);
        Assert.Equal(TriggersPriority.High, trigger.Priority);
        Assert.Equal(ZabbixTriggerStatus.Enabled, trigger.Status);
        // The trigger's group and item come from the host its expression refers to.
        Assert.Equal(group.GroupId, Assert.Single(trigger.HostGroups!).GroupId);
        Assert.Equal(item.ItemId, Assert.Single(trigger.Items!).ItemId);
    }

    [Fact]
    public async Task LldRules_OfTheDefaultTemplates_AreMapped()
    {
        var requestData = await Support.Zabbix.Connect(_services);

        // Templated = true looks at the templates the server ships with, where this filesystem
        // discovery key exists, so the list is expected to be non-empty.
        var rules = await _services.GetRequiredService<ILldRuleProvider>().GetByFilter(requestData,
            new ZabbixLldRuleFilter { Keys = new[] { "vfs.fs.discovery" } },
            new LldRuleSelectParams { Templated = true });

        Assert.NotEmpty(rules);
        // Every matching rule must map its key, name, enabled flag and a non-zero id.
        Assert.All(rules, rule =>
        {
            Assert.Equal("vfs.fs.discovery", rule.Key);
            Assert.Equal("Mounted filesystem discovery", rule.Name);
            Assert.True(rule.Enabled);
            Assert.NotEqual(0, rule.LldRuleId);
        });
    }

    [Fact]
    public async Task HistoryAndTrends_OfAnItem_AreRead()
    {
        var requestData = await Support.Zabbix.Connect(_services);
        var (_, _, item) = await Support.Zabbix.CreateHostWithItem(_services, requestData);
        // Two unsigned values, 7 and 9, are written straight into history 60 seconds apart.
        Support.Zabbix.Sql($"INSERT INTO history_uint (itemid, clock, value, ns) VALUES ({item.ItemId}, 1700000000, 7, 0), ({item.ItemId}, 1700000060, 9, 0);");
        // The trend row covers the hour starting at 1699999200 (1700000000 rounded down to a
        // multiple of 3600), with count 2, minimum 7, average 8 and maximum 9, matching the two
        // history values.
        Support.Zabbix.Sql($"INSERT INTO trends_uint (itemid, clock, num, value_min, value_avg, value_max) VALUES ({item.ItemId}, 1699999200, 2, 7, 8, 9);");

        var history = await _services.GetRequiredService<IHistoryProvider>()
            .GetValuesByItemId(requestData, item.ItemId, 1699990000, 1700010000);
        var trends = await _services.GetRequiredService<ITrendProvider>()
            .GetValuesByItemId(requestData, item.ItemId, 1699990000, 1700010000);

        // The values are sorted by clock before comparing, because the provider's order is not
        // what is under test.
        Assert.Equal(new[] { "7", "9" }, history.OrderBy(x => x.Clock).Select(x => x.Value?.ToString()));
        var trend = Assert.Single(trends);
        Assert.Equal((2, 7d, 8d, 9d), (trend.Num, trend.Value_min, trend.Value_avg, trend.Value_max));
    }
}
