// Stand-in for the jQuery control framework (Org.Evribex.DNJ): only the members that
// 001_OrgEvribexDNJExt/src calls, written from those callers.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Org.Evribex.DNJ.Config
{
    /// <summary>
    /// Maps a short name to an embedded resource of the assembly that added it.
    /// </summary>
    public static class ResourcesConfig
    {
        private static readonly Dictionary<string, KeyValuePair<Assembly, string>> resources = new Dictionary<string, KeyValuePair<Assembly, string>>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddResource(string name, string resourceName)
        {
            Assembly owner = Assembly.GetCallingAssembly();
            lock (resources)
            {
                resources[name] = new KeyValuePair<Assembly, string>(owner, resourceName);
            }
        }

        internal static KeyValuePair<Assembly, string> GetResource(string name)
        {
            lock (resources)
            {
                return resources[name];
            }
        }
    }
}
