// Stand-in for the plug-in platform's part in running a task, and no more:
//   dotnet run --project stubs/PluginHost -- <command> <variables.json>
// picks the plug-in whose task has that command, registers its services with console logging, runs its
// strategy with the file's variables, prints the result as JSON and writes it back into the file over the
// variables it had, as the platform keeps a task's state for its next run.
using Ixtalor.Plugins.Abstractions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

IPluginTaskBootstrap[] bootstraps =
{
    new Ixtalor.Plugins.ZabbixVersionCheck.PluginTaskBootstrap(),
    new Ixtalor.Plugins.ZabbixEventsDataFlow.PluginTaskBootstrap(),
};
var commands = string.Join(", ", bootstraps.Select(x => x.PluginTask.Command));

if (args.Length != 2)
{
    Console.Error.WriteLine($"Usage: PluginHost <command> <variables.json>; commands: {commands}");
    return 2;
}

var bootstrap = bootstraps.FirstOrDefault(x => x.PluginTask.Command == args[0]);
if (bootstrap is null)
{
    Console.Error.WriteLine($"Unknown command '{args[0]}'; commands: {commands}");
    return 2;
}

var services = new ServiceCollection().AddLogging(x => x.AddConsole());
bootstrap.RegisterServiceProvider(services, new ConfigurationBuilder().Build());

var variablesFile = args[1];
var variables = JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(variablesFile))!;

using (var provider = services.BuildServiceProvider())
{
    try
    {
        var strategy = (IPluginTaskStrategy)provider.GetRequiredService(bootstrap.PluginTask.StrategyType);
        var result = await strategy.Run(variables, Array.Empty<string>(), CancellationToken.None);

        Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented));
        foreach (var (name, value) in result)
            variables[name] = value;
        File.WriteAllText(variablesFile, JsonConvert.SerializeObject(variables, Formatting.Indented));
    }
    catch (Exception exception)
    {
        Console.Error.WriteLine($"Task '{bootstrap.PluginTask.Name}' failed: {exception}");
        return 1;
    }
}

return 0;
