// Stand-in for WebActivatorEx: ASP.NET runs ActivationManager.Run before the application starts
// (System.Web.PreApplicationStartMethod); it calls every WebActivatorEx.PreApplicationStartMethod
// of the assemblies in bin/, and their ApplicationShutdownMethod when the application domain ends.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;

[assembly: PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class PreApplicationStartMethodAttribute : Attribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) { Type = type; MethodName = methodName; }
        public Type Type { get; private set; }
        public string MethodName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ApplicationShutdownMethodAttribute : Attribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) { Type = type; MethodName = methodName; }
        public Type Type { get; private set; }
        public string MethodName { get; private set; }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            var assemblies = Directory.GetFiles(HttpRuntime.BinDirectory, "*.dll")
                .Select(f => Assembly.Load(AssemblyName.GetAssemblyName(f))).ToList();
            // Start methods run in the order the assemblies and attributes come back, while
            // WebActivatorEx's attributes also carry an Order property that sorts them, which this
            // stub lacks.
            foreach (var a in assemblies.SelectMany(x => x.GetCustomAttributes<PreApplicationStartMethodAttribute>()))
                a.Type.GetMethod(a.MethodName).Invoke(null, null);
            var stops = assemblies.SelectMany(x => x.GetCustomAttributes<ApplicationShutdownMethodAttribute>()).ToList();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => stops.ForEach(a => a.Type.GetMethod(a.MethodName).Invoke(null, null));
        }
    }
}
