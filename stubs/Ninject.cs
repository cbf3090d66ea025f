// Stand-in for Ninject, which no registry here serves, on Microsoft's container: each binding is a singleton.
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Ninject;

public class StandardKernel : ServiceCollection
{
    Type _bound;

    public StandardKernel(params Modules.NinjectModule[] modules)
    {
        foreach (var module in modules)
        {
            module.Kernel = this;
            module.Load();
        }
    }

    public StandardKernel Bind<T>()
    {
        _bound = typeof(T);
        return this;
    }

    public StandardKernel To<T>() => ToConstructor(services => ActivatorUtilities.CreateInstance<T>(services));

    public StandardKernel ToConstant(object value) => ToConstructor(_ => value);

    public StandardKernel ToConstructor(Func<IServiceProvider, object> create)
    {
        this.AddSingleton(_bound, create);
        return this;
    }

    public void InSingletonScope() { }

    /// <summary>
    /// Unlike Ninject, each call builds a new provider, so singletons aren't shared between Get
    /// calls.
    /// </summary>
    public T Get<T>() => ActivatorUtilities.CreateInstance<T>(this.BuildServiceProvider());
}
