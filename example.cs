/*
 * Sends each command-line argument, in order and awaited, as a Hello message to a composition root
 * given two console-printing agents, then stops it.
 */
#:project src/AiAgentProxy
using AgentModel.Contract;
using AiAgentProxy.Messages;

var root = new AiAgentProxy.Root.CompositionRoot(new Print<Exception>(), new Print<LogMessage>());
foreach (var text in args)
    await root.Send(new Hello(text));
root.Stop();

class Print<T> : IAgent<T>
{
    public Task Send(T message) => Console.Out.WriteLineAsync($"{message}");

    public StopWaiting Stop() => new();

    public string Name => "Print";
}

record Hello(string Text) : IAiAgentProxyMessage;
