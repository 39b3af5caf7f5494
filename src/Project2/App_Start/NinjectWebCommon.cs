/*
 * Builds the Ninject dependency-injection kernel for the web application: WebActivatorEx calls
 * Start before application startup and Stop at shutdown. Start registers the per-request and
 * Ninject HTTP modules, then hands CreateKernel to the shared bootstrapper, which calls it to
 * build the kernel. RegisterServices supplies the application's interface-to-class bindings, among
 * them the repositories that AdminController takes in its constructor.
 */
using System;
using System.Web;

using Microsoft.Web.Infrastructure.DynamicModuleHelper;

using Ninject;
using Ninject.Web.Common;

using project2.Models;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(project2.App_Start.NinjectWebCommon), "Start")]
[assembly: WebActivatorEx.ApplicationShutdownMethodAttribute(typeof(project2.App_Start.NinjectWebCommon), "Stop")]

namespace project2.App_Start
{
    public static class NinjectWebCommon
    {
        private static readonly Bootstrapper bootstrapper = new Bootstrapper();

        public static void Start()
        {
            DynamicModuleUtility.RegisterModule(typeof(OnePerRequestHttpModule));
            DynamicModuleUtility.RegisterModule(typeof(NinjectHttpModule));
            bootstrapper.Initialize(CreateKernel);
        }
        
        public static void Stop()
        {
            bootstrapper.ShutDown();
        }
        
        private static IKernel CreateKernel()
        {
            var kernel = new StandardKernel();
            try
            {
                kernel.Bind<Func<IKernel>>().ToMethod(ctx => () => new Bootstrapper().Kernel);
                kernel.Bind<IHttpModule>().To<HttpApplicationInitializationHttpModule>();

                RegisterServices(kernel);
                return kernel;
            }
            catch
            {
                // If any binding throws, the half-built kernel is disposed before the exception is
                // rethrown, so a failed start leaves no live kernel behind.
                kernel.Dispose();
                throw;
            }
        }

        private static void RegisterServices(IKernel kernel)
        {
            // None of these bindings sets a scope, so Ninject creates a new instance each time an
            // interface is resolved.
            kernel.Bind<IUserRepository>().To<UserRepository>();
            kernel.Bind<IProductRepository>().To<ProductRepository>();
            kernel.Bind<IadminRepository>().To<AdminRepository>();        
            kernel.Bind<IOrderRepository>().To<OrderRepository>();
            kernel.Bind<Imember>().To<memberclass>();
            kernel.Bind<Iuser>().To<userclass>();

        }        
    }
}
