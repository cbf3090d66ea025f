// Stand-ins for AgentModel and MicroKernel, which no registry here serves.
namespace AgentModel.Contract
{
    public interface IAgent<T>
    {
        System.Threading.Tasks.Task Send(T message);

        StopWaiting Stop();

        string Name { get; }
    }

    public class StopWaiting;

    public record LogMessage(string Text);
}

namespace AgentModel
{
    public interface ITimeProvider;

    public record TimeProvider(int Milliseconds) : ITimeProvider;
}

namespace MicroKernel
{
    public class CoreServiceAttribute(string name) : System.Attribute
    {
        public string Name => name;
    }
}
