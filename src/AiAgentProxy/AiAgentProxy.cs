/*
 * Forwards every received message to the injected log agent as text prefixed with its name;
 * stopping just returns a new StopWaiting.
 */
using AgentModel.Contract;
using AiAgentProxy.Messages;
using System.Threading.Tasks;

namespace AiAgentProxy;

public sealed class AiAgentProxy(IAgent<LogMessage> logAgent) : IAgent<IAiAgentProxyMessage>
{
    public Task Send(IAiAgentProxyMessage message)
        => logAgent.Send(new($"{Name}: {message}"));

    public StopWaiting Stop()
        => new();

    public string Name
        => "AiAgentProxy";
}
