/*
 * Declares the kernel bindings for the proxy and its services; each is in singleton scope, so
 * repeated resolutions within one kernel share one instance.
 */
using AiAgentProxy.Application.InitializeService;
using AgentModel;
using AgentModel.Contract;
using AiAgentProxy.Messages;
using Ninject.Modules;



namespace AiAgentProxy.Root;

internal class InjectModule : NinjectModule
{
    public override void Load()
    {
        Bind<IAgent<IAiAgentProxyMessage>>()
            .To<AiAgentProxy>()
            .InSingletonScope();


        Bind<IRunProcessService>()
            .To<RunProcessService>()
            .InSingletonScope();


        Bind<IInitializeOrchestratorFactory>()
            .To<InitializeOrchestratorFactory>()
            .InSingletonScope();


        // The time provider is built by this constructor lambda with the argument 2000 rather than
        // by the kernel choosing a constructor.
        Bind<ITimeProvider>()
            .ToConstructor(s => new TimeProvider(2000))
            .InSingletonScope();


        Bind<IJsonRpcMessageParser>()
            .To<JsonRpcMessageParser>()
            .InSingletonScope();
    }
}
