/*
 * Reads events through the event provider for a new trigger with two inserted events, one of them
 * tagged. It checks the by-trigger order, the event's source, object and severity, its tags, and
 * the related trigger with its expanded name, host, group and item.
 */
using Ixtalor.Zabbix.Tests.Support;
using Ixtalor.ZabbixApiProvider.HttpServices;
using Ixtalor.ZabbixApiProvider.Models.Domain.Events;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtalor.Zabbix.Tests.ZabbixApiProvider;

public class EventProviderTests
{
    private readonly IServiceProvider _services = Support.Zabbix.Services();

    [Fact]
    public async Task Events_OfATrigger_AreReadNewestFirst_WithTheTriggerRevealed()
    {
        var requestData = await Support.Zabbix.Connect(_services);
        var events = _services.GetRequiredService<IEventProvider>();
        var (group, host, item) = await Support.Zabbix.CreateHostWithItem(_services, requestData);
        var trigger = await Support.Zabbix.CreateTrigger(_services, requestData, host);
        var first = Support.Zabbix.InsertEvent(trigger.TriggerId, 1700000000, "first", ("scope", "test"));
        var second = Support.Zabbix.InsertEvent(trigger.TriggerId, 1700000100, "second");

        // Events of one trigger come back newest first, so the second insert leads.
        var byTrigger = (await events.GetEventsByTriggerId(requestData, trigger.TriggerId)).ToList();
        Assert.Equal(new[] { second, first }, byTrigger.Select(x => x.EventId));

        // eventIdFrom includes the given id, so the first event returned is the first insert
        // itself, with its tag selected.
        var all = await events.GetAllTriggerEvents(requestData, eventIdFrom: first.ToString(), selectTags: true);
        var zabbixEvent = all.First();
        Assert.Equal(first, zabbixEvent.EventId);
        Assert.Equal((ZabbixEventSourceType.Trigger, ZabbixEventObjectType.Trigger, ZabbixEventSeverity.High),
            (zabbixEvent.EventSource, zabbixEvent.EventObjectType, zabbixEvent.Severity));
        Assert.Equal(trigger.TriggerId.ToString(), zabbixEvent.ObjectId);
        var tag = Assert.Single(zabbixEvent.Tags);
        Assert.Equal(("scope", "test"), (tag.Tag, tag.Value));
        // RelatedObject is the trigger behind the event; its name shows the {HOST.NAME} macro
        // already expanded to the host's visible name.
        var related = zabbixEvent.RelatedObject!;
        Assert.Equal($"Value too high on {host.Name}", related.RevealedName);
        Assert.Equal(host.Host, Assert.Single(related.Hosts!).Host);
        Assert.Equal(group.Name, Assert.Single(related.HostGroups!).Name);
        Assert.Equal(item.ItemId, Assert.Single(related.Items!).ItemId);
    }
}
