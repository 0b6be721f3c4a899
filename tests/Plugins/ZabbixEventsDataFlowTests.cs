/*
 * Runs the events data-flow task against the live server. The first test inserts three events,
 * takes two per cycle and checks the newest two and every mapped field. It then feeds LastEventId
 * and Auth back in and expects only the event added since. The other tests check that a missing
 * stream id is refused and that an event with no related trigger maps to a document without
 * trigger, host, group or items.
 */
using Ixtalor.Plugins.Abstractions.Exceptions;
using Ixtalor.Plugins.Abstractions.Extensions;
using Ixtalor.Plugins.ZabbixEventsDataFlow;
using Ixtalor.Plugins.ZabbixEventsDataFlow.Configuration.MapperProfiles;
using Ixtalor.Plugins.ZabbixEventsDataFlow.Models;
using Ixtalor.Zabbix.Tests.Support;
using Mapster;
using Document = Ixtalor.Sm.Models.ZabbixConnectorApi.Common.ZabbixEvent;
using DomainEvent = Ixtalor.ZabbixApiProvider.Models.Domain.Events.ZabbixEvent;

namespace Ixtalor.Zabbix.Tests.Plugins;

public class ZabbixEventsDataFlowTests
{
    [Fact]
    public async Task Cycles_GiveTheNewestEventsMapped_ThenOnlyNewerOnes()
    {
        var services = Support.Zabbix.Services();
        var requestData = await Support.Zabbix.Connect(services);
        var (group, host, item) = await Support.Zabbix.CreateHostWithItem(services, requestData);
        var trigger = await Support.Zabbix.CreateTrigger(services, requestData, host);
        Support.Zabbix.InsertEvent(trigger.TriggerId, 1700000000, "older");
        var second = Support.Zabbix.InsertEvent(trigger.TriggerId, 1700000100, "second", ("service", "web"));
        var third = Support.Zabbix.InsertEvent(trigger.TriggerId, 1700000200, "third");
        var variables = PluginTasks.Variables();
        // A limit of 2 with three events leaves out the oldest one, "older".
        variables["EventsCount"] = 2;

        var first = (await PluginTasks.Run(new PluginTaskBootstrap(), variables)).ToObject<Result>();

        Assert.Equal(third, first.LastEventId);
        // The two newest events arrive oldest first, and document ids are the event ids as
        // strings.
        Assert.Equal(new[] { second.ToString(), third.ToString() }, first.Events.Select(x => x.Id));
        var document = first.Events[0];
        Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1700000100), document.Timestamp);
        // Severity 4 is what InsertEvent writes, and 6.0 is the major.minor of the server's 6.0.x
        // version.
        Assert.Equal((1700000100L, "second", 4L, 6.0), (document.Clock, document.Name, document.Severity, document.ZabbixVersion));
        Assert.Equal((trigger.TriggerId.ToString(), $"Value too high on {host.Name}"), (document.Trigger.Id, document.Trigger.Name));
        Assert.Equal((host.HostId.ToString(), host.Host, host.Name), (document.Host.Id, document.Host.HostValue, document.Host.Name));
        Assert.Equal((group.GroupId.ToString(), group.Name), (document.Group.Id, document.Group.Name));
        Assert.Equal(group.Name, Assert.Single(document.Groups).Name);
        Assert.Equal(item.ItemId, Assert.Single(document.ItemsIds));
        Assert.Equal(("service", "web"), (Assert.Single(document.Tags).Tag, document.Tags[0].Value));

        var fourth = Support.Zabbix.InsertEvent(trigger.TriggerId, 1700000300, "fourth");
        // The returned state is put back into the variables as a host would, so the second run
        // starts one past the third event's id.
        variables["LastEventId"] = first.LastEventId;
        variables["Auth"] = first.Auth!;

        var next = (await PluginTasks.Run(new PluginTaskBootstrap(), variables)).ToObject<Result>();

        // Only the event inserted after the first run is returned, since the run starts past the
        // highest id already seen.
        Assert.Equal(fourth.ToString(), Assert.Single(next.Events).Id);
        Assert.Equal(fourth, next.LastEventId);
    }

    [Fact]
    public async Task Task_WithoutAStreamId_IsNotConfigured()
    {
        var variables = PluginTasks.Variables();
        variables.Remove("StreamId");

        await Assert.ThrowsAsync<PluginNotConfiguredException>(() => PluginTasks.Run(new PluginTaskBootstrap(), variables));
    }

    [Fact]
    public void AnEventWithoutARelatedTrigger_IsMappedWithoutTriggerHostOrGroups()
    {
        // The event has only an id and a clock, so the mapping must cope with no related object; a
        // clock of 60 maps to a timestamp 60 seconds after the Unix epoch.
        var document = new DomainEvent { EventId = 5, Clock = 60 }.Adapt<Document>(new MapperConfig());

        Assert.Equal(("5", DateTimeOffset.FromUnixTimeSeconds(60)), (document.Id, document.Timestamp));
        Assert.Null(document.Trigger);
        Assert.Null(document.Host);
        Assert.Null(document.Group);
        Assert.Null(document.ItemsIds);
    }
}
