// Stand-in for Ninject (the kernel): Bind<T>().To<TImpl>() / ToMethod(...), Get and Dispose.
// The kernel builds a type by its public constructor with the most parameters, resolving
// each parameter through the bindings; a concrete type with no binding is built the same way.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IContext
    {
        IKernel Kernel { get; }
    }

    public interface IBindingToSyntax<T>
    {
        void To<TImplementation>() where TImplementation : T;
        void ToMethod(Func<IContext, T> method);
    }

    public interface IKernel : IDisposable
    {
        IBindingToSyntax<T> Bind<T>();
        object Get(Type service);
        object TryGet(Type service);
        IEnumerable<object> GetAll(Type service);
    }

    public class StandardKernel : IKernel, IContext
    {
        readonly Dictionary<Type, List<Func<IContext, object>>> bindings = new Dictionary<Type, List<Func<IContext, object>>>();

        public IKernel Kernel { get { return this; } }

        public IBindingToSyntax<T> Bind<T>()
        {
            return new Binding<T>(this);
        }

        void Add(Type service, Func<IContext, object> factory)
        {
            List<Func<IContext, object>> list;
            if (!bindings.TryGetValue(service, out list))
                bindings[service] = list = new List<Func<IContext, object>>();
            list.Add(factory);
        }

        public object Get(Type service)
        {
            List<Func<IContext, object>> list;
            // With several bindings for one service this stub returns the last one added, while
            // Ninject throws an ActivationException for ambiguous bindings.
            if (bindings.TryGetValue(service, out list))
                return list[list.Count - 1](this);
            // This stub throws InvalidOperationException, where Ninject throws
            // ActivationException.
            if (service.IsInterface || service.IsAbstract || service.IsValueType || service.ContainsGenericParameters)
                throw new InvalidOperationException("Error activating " + service.Name + ": no matching bindings are available.");
            return Build(service);
        }

        public object TryGet(Type service)
        {
            if (!bindings.ContainsKey(service) && (service.IsInterface || service.IsAbstract))
                return null;
            return Get(service);
        }

        public IEnumerable<object> GetAll(Type service)
        {
            List<Func<IContext, object>> list;
            if (!bindings.TryGetValue(service, out list))
                return Enumerable.Empty<object>();
            return list.Select(f => f(this)).ToList();
        }

        object Build(Type type)
        {
            var ctor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (ctor == null)
                throw new InvalidOperationException("Error activating " + type.Name + ": no public constructor.");
            return ctor.Invoke(ctor.GetParameters().Select(p => Get(p.ParameterType)).ToArray());
        }

        public void Dispose()
        {
            // Only the bindings are dropped here, while Ninject's kernel disposal also deactivates
            // and disposes the instances it has cached.
            bindings.Clear();
        }

        class Binding<T> : IBindingToSyntax<T>
        {
            readonly StandardKernel kernel;
            public Binding(StandardKernel kernel) { this.kernel = kernel; }

            public void To<TImplementation>() where TImplementation : T
            {
                kernel.Add(typeof(T), ctx => kernel.Build(typeof(TImplementation)));
            }

            public void ToMethod(Func<IContext, T> method)
            {
                kernel.Add(typeof(T), ctx => method(ctx));
            }
        }
    }
}
