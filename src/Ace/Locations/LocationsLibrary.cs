using System.Collections.Generic;
using Ace.Locations.Model;

namespace Ace.Locations
{
    /// <summary>
    /// The library's start: the manifest that the host reads, built once from this assembly.
    /// </summary>
    public static class LocationsLibrary
    {
        private static readonly ManifestBuilder _manifestBuilder = CreateManifestBuilder();

        public static Dictionary<string, object> GetManifest()
        {
            return _manifestBuilder.Build();
        }

        private static ManifestBuilder CreateManifestBuilder()
        {
            var assemblyName = typeof(LocationsLibrary).Assembly.GetName();
            var exports = new Dictionary<string, object> { [LocationsProxy.NAME] = typeof(LocationsProxy) };
            return new ManifestBuilder(assemblyName.Name, assemblyName.Version.ToString(), exports);
        }
    }
}
