// Stand-in for Ninject.Web.Common (with the part of Ninject.Web.Mvc it brings in): the
// Bootstrapper keeps the one kernel and makes MVC create controllers (and whatever else MVC
// asks its DependencyResolver for) through it; the three HTTP modules NinjectWebCommon
// registers do nothing here.
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        static IKernel kernel;

        public IKernel Kernel { get { return kernel; } }

        public void Initialize(Func<IKernel> createKernelCallback)
        {
            kernel = createKernelCallback();
            DependencyResolver.SetResolver(new KernelResolver(kernel));
        }

        public void ShutDown()
        {
            if (kernel != null)
                kernel.Dispose();
            kernel = null;
        }

        class KernelResolver : IDependencyResolver
        {
            readonly IKernel kernel;
            public KernelResolver(IKernel kernel) { this.kernel = kernel; }
            public object GetService(Type serviceType) { return kernel.TryGet(serviceType); }
            public IEnumerable<object> GetServices(Type serviceType) { return kernel.GetAll(serviceType); }
        }
    }

    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context) { }
        public void Dispose() { }
    }

    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication context) { }
        public void Dispose() { }
    }

    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        public void Init(HttpApplication context) { }
        public void Dispose() { }
    }
}
