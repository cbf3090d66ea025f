/*
 * Wraps an AiAgentProxy built by a Ninject kernel: the host's error and log agents are bound into
 * the kernel as constants, the proxy is resolved once, and every IAgent call forwards to that
 * instance.
 */
using AgentModel.Contract;
using AiAgentProxy.Application.InitializeService;
using AiAgentProxy.Messages;
using MicroKernel;
using Ninject;
using Ninject.Modules;
using System;
using System.Threading.Tasks;



namespace AiAgentProxy.Root;

[CoreService("AiAgentProxy")]
public sealed class CompositionRoot : IAgent<IAiAgentProxyMessage>
{
    readonly AiAgentProxy _proxy;

    public CompositionRoot
    (
        IAgent<Exception> errorHandler,
        IAgent<LogMessage> logAgent
    )
    {
        var kernel = new StandardKernel(new InjectModule());

        // Both host agents are bound before the Get call below, so the kernel can supply them to
        // any constructor in the graph that asks for these agent types.
        kernel
            .Bind<IAgent<Exception>>()
            .ToConstant(errorHandler)
            .InSingletonScope();

        kernel
            .Bind<IAgent<LogMessage>>()
            .ToConstant(logAgent)
            .InSingletonScope();

        _proxy = kernel.Get<AiAgentProxy>();
    }

    // IAgent interface

    public Task Send(IAiAgentProxyMessage message)
        => _proxy.Send(message);


    public StopWaiting Stop()
        => _proxy.Stop();

    public string Name
        => _proxy.Name;
}
