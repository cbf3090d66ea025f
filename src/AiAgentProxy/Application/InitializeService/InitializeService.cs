/*
 * Declares three interfaces with no members, each implemented by a same-named class that adds no
 * members either.
 */
namespace AiAgentProxy.Application.InitializeService;

public interface IRunProcessService;
public class RunProcessService : IRunProcessService;

public interface IInitializeOrchestratorFactory;
public class InitializeOrchestratorFactory : IInitializeOrchestratorFactory;

public interface IJsonRpcMessageParser;
public class JsonRpcMessageParser : IJsonRpcMessageParser;
