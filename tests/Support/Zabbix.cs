/*
 * Test helpers for a running Zabbix server and its PostgreSQL database. Settings come from
 * environment variables, with local defaults. Connect yields request data that holds the server
 * version and a session, and the Create helpers build a group, a host, a trapper item and a
 * trigger through the API. Events and history rows go straight into the database with psql. All
 * tests share this one server and database, so names are made unique and test parallelization is
 * switched off for the whole assembly. PluginTasks runs a plug-in the way a host does.
 */
using System.Diagnostics;
using Ixtalor.Plugins.Abstractions;
using Ixtalor.ZabbixApiProvider.HttpServices;
using Ixtalor.ZabbixApiProvider.Models;
using Ixtalor.ZabbixApiProvider.Models.Domain.Groups;
using Ixtalor.ZabbixApiProvider.Models.Domain.Hosts;
using Ixtalor.ZabbixApiProvider.Models.Domain.Items;
using Ixtalor.ZabbixApiProvider.Models.Domain.Triggers;
using Ixtalor.ZabbixApiProvider.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixtalor.Zabbix.Tests.Support;

/// <summary>
/// The local Zabbix of stubs/zabbix/start.sh, reached through environment settings with local defaults.
/// </summary>
public static class Zabbix
{
    /// <summary>
    /// Each property reads the environment on every access, so changing a variable between tests
    /// takes effect at once.
    /// </summary>
    public static string ApiUri => Setting("ZABBIX_API_URI", "http://127.0.0.1:8088/api_jsonrpc.php");
    public static string Login => Setting("ZABBIX_LOGIN", "Admin");
    public static string Password => Setting("ZABBIX_PASSWORD", "zabbix");

    /// <summary>
    /// Adds a 32-character hex Guid, so repeated runs against the same server never clash on names.
    /// </summary>
    public static string Unique(string prefix) => $"{prefix} {Guid.NewGuid():N}";

    /// <summary>Services as a caller wires them.</summary>
    public static IServiceProvider Services() =>
        new ServiceCollection().AddZabbixApiProvider().BuildServiceProvider();

    /// <summary>Request data with the server's version and one session.</summary>
    public static async Task<RequestData> Connect(IServiceProvider services)
    {
        var zabbix = services.GetRequiredService<IZabbixProvider>();
        var requestData = NewRequestData();
        // The version is fetched and stored before logging in, the same order the data-flow
        // strategy uses.
        requestData.Version = new Version((await zabbix.GetVersion(requestData)).Version!);
        requestData.SessionId = (await zabbix.Login(requestData)).SessionId;
        return requestData;
    }

    /// <summary>
    /// A given password replaces the configured one, for runs that need different credentials.
    /// </summary>
    public static RequestData NewRequestData(string? password = null) =>
        new() { ApiUri = ApiUri, Login = Login, Password = password ?? Password };

    /// <summary>A group, a host in it with the default interface, and a numeric trapper item on that host.</summary>
    public static async Task<(ZabbixGroup Group, ZabbixHost Host, ZabbixItem Item)> CreateHostWithItem(
        IServiceProvider services, RequestData requestData)
    {
        var group = await services.GetRequiredService<IGroupProvider>()
            .Create(requestData, new ZabbixGroupRequestModel { Name = Unique("group") });
        // Spaces become hyphens for the technical host name, and the visible name gets a "Visible
        // " prefix, so tests can tell Host and Name apart.
        var hostName = Unique("host").Replace(' ', '-');
        var host = await services.GetRequiredService<IHostProvider>().CreateHost(requestData,
            new ZabbixHostRequestModel { Host = hostName, Name = "Visible " + hostName, Groups = new[] { group.GroupId } });
        // The key trap.value is the one CreateTrigger's expression refers to, and Delay "0" goes
        // with the trapper type.
        var item = await services.GetRequiredService<IItemProvider>().Create(requestData, new ZabbixItemRequestModel
        {
            HostId = host.HostId,
            Key = "trap.value",
            Name = "Trap value",
            Type = ZabbixItemType.ZabbixTrapper,
            ValueType = ZabbixItemValueType.NumericUnsigned,
            Delay = "0"
        });
        return (group, host, item);
    }

    /// <summary>
    /// The {HOST.NAME} macro in the default name is expanded when the trigger is read back, which
    /// the tests check as "Value too high on" plus the visible host name; High priority is the High
    /// severity the events tests expect.
    /// </summary>
    public static Task<ZabbixTrigger> CreateTrigger(IServiceProvider services, RequestData requestData, ZabbixHost host,
        string name = "Value too high on {HOST.NAME}") =>
        services.GetRequiredService<ITriggerProvider>().Create(requestData, new ZabbixTriggerRequestModel
        {
            Name = name,
            Expression = $"last(/{host.Host}/trap.value)>100",
            Priority = TriggersPriority.High
        });

    /// <summary>Puts a problem event with its tags into the database, as the Zabbix server writes it.</summary>
    public static long InsertEvent(long triggerId, long clock, string name, params (string Tag, string Value)[] tags)
    {
        // The new id is the table's highest eventid plus 1, computed inside the insert and
        // returned by RETURNING on psql's first output line. The event rows are read back by the
        // tests as trigger events of High severity for the given trigger.
        var eventId = long.Parse(Sql(
            "INSERT INTO events (eventid, source, object, objectid, clock, ns, value, acknowledged, name, severity) " +
            $"SELECT COALESCE(MAX(eventid), 0) + 1, 0, 0, {triggerId}, {clock}, 0, 1, 0, '{name}', 4 FROM events " +
            "RETURNING eventid;"));
        // Each tag gets its own id in the same highest-plus-one way, and is tied to the new event.
        foreach (var (tag, value) in tags)
            Sql("INSERT INTO event_tag (eventtagid, eventid, tag, value) " +
                $"SELECT COALESCE(MAX(eventtagid), 0) + 1, {eventId}, '{tag}', '{value}' FROM event_tag;");
        return eventId;
    }

    /// <summary>Runs SQL in the Zabbix database with psql and returns its first output line.</summary>
    public static string Sql(string sql)
    {
        // -X skips the user's psqlrc, -q, -A and -t leave bare unaligned values with no headers,
        // and ON_ERROR_STOP=1 makes a failing statement end psql with a nonzero exit code.
        var start = new ProcessStartInfo("psql", new[] { "-X", "-q", "-A", "-t", "-v", "ON_ERROR_STOP=1", "-c", sql })
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        foreach (var name in new[] { "PGDATABASE", "PGUSER", "PGPASSWORD" })
            start.Environment[name] = Setting(name, "zabbix");
        start.Environment["PGHOST"] = Setting("PGHOST", "127.0.0.1");
        start.Environment["PGPORT"] = Setting("PGPORT", "5432");

        using var process = Process.Start(start)!;
        // Both streams are read to the end before waiting, so the exit code checked below is
        // final.
        var output = process.StandardOutput.ReadToEnd();
        var error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        if (process.ExitCode != 0)
            throw new InvalidOperationException($"psql failed: {error}");
        // Only the first line is kept, for example the id printed by an INSERT ... RETURNING.
        return output.Split('\n')[0].Trim();
    }

    /// <summary>
    /// An empty variable counts as unset and gives the default.
    /// </summary>
    private static string Setting(string name, string defaultValue) =>
        Environment.GetEnvironmentVariable(name) is { Length: > 0 } value ? value : defaultValue;
}

/// <summary>Runs a plug-in's task through the services its bootstrap registers, as the platform does.</summary>
public static class PluginTasks
{
    /// <summary>
    /// Builds a new container for each run, with logging because the strategies take an ILogger,
    /// then resolves the strategy by the bootstrap's StrategyType and runs it with no secured
    /// variables.
    /// </summary>
    public static Task<IDictionary<string, object>> Run(IPluginTaskBootstrap bootstrap, IDictionary<string, object> variables)
    {
        var services = new ServiceCollection().AddLogging();
        bootstrap.RegisterServiceProvider(services, new ConfigurationBuilder().Build());
        var strategy = (IPluginTaskStrategy)services.BuildServiceProvider().GetRequiredService(bootstrap.PluginTask.StrategyType);
        return strategy.Run(variables, Array.Empty<string>(), CancellationToken.None);
    }

    /// <summary>The settings of the local Zabbix, as a task's variables.</summary>
    public static Dictionary<string, object> Variables() => new()
    {
        ["ApiUri"] = Zabbix.ApiUri,
        ["Login"] = Zabbix.Login,
        ["Password"] = Zabbix.Password,
        ["StreamId"] = 1,
    };
}
