using System;
using System.Configuration;
using System.Reflection;

namespace System.Runtime.CompilerServices
{
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Robot.Tests
{
    internal static class TestSetup
    {
        /// <summary>
        /// Under Mono, once Quartz has loaded System.Web, EF's res://*/ lookup asks System.Web's
        /// HostingEnvironment for "~", whose first use swaps the configuration system for the web
        /// one; in the test's own AppDomain that one no longer reads this App.config (the programs,
        /// in their first AppDomain, keep theirs). So the swap is made here, first, and undone.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            var field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            var own = field?.GetValue(null);
            var web = Assembly.Load("System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            web.GetType("System.Web.Hosting.HostingEnvironment").GetMethod("MapPath").Invoke(null, new object[] { "~" });
            if (own != null) field.SetValue(null, own);
        }
    }
}
