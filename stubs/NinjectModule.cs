// Stand-in for Ninject, which no registry here serves.
namespace Ninject.Modules;

public abstract class NinjectModule
{
    internal StandardKernel Kernel;

    public abstract void Load();

    protected StandardKernel Bind<T>() => Kernel.Bind<T>();
}
