using System.Web.Util;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// C#'s module initializer attribute (the net48 reference assemblies don't have it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Tests
{
    /// <summary>
    /// Under Mono the first HttpUtility call (UrlDecode, ParseQueryString…) in a process that isn't a web application
    /// looks up the web configuration's encoder, and that swaps ConfigurationManager's configuration system for the web
    /// one, which doesn't read Tests.dll.config: every test after it would find no appSettings or connection strings.
    /// Setting the encoder before any test runs leaves the test program's own configuration in place.
    /// </summary>
    internal static class MonoHttpEncoder
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Set()
        {
            HttpEncoder.Current = new HttpEncoder();
        }
    }
}
