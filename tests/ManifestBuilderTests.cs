/*
 * Checks that the locations library manifest holds its type value, a properties object with the
 * assembly's name and version, and an exports dictionary mapping the proxy's name to its type, all
 * under the string table's keys.
 */
using System.Collections.Generic;
using Ace.Locations;
using Ace.Locations.Model;
using Ace.Manifests;
using Strings;
using Xunit;

namespace Ace.Tests
{
    public class ManifestBuilderTests
    {
        [Fact]
        public void GetManifestGivesTypePropertiesAndExportsUnderStringTableKeys()
        {
            var manifest = LocationsLibrary.GetManifest();

            var assemblyName = typeof(LocationsProxy).Assembly.GetName();
            Assert.Equal(StringTable.GetTypeValue(), manifest[StringTable.GetTypeKey()]);
            var properties = Assert.IsType<LibraryManifestLibraryProperties>(manifest[StringTable.GetPropertiesKey()]);
            Assert.Equal(assemblyName.Name, properties.Name);
            Assert.Equal(assemblyName.Version.ToString(), properties.Version);
            var exports = Assert.IsType<Dictionary<string, object>>(manifest[StringTable.GetExportsKey()]);
            Assert.Equal(typeof(LocationsProxy), exports[LocationsProxy.NAME]);
            // Expects repeated calls to return the same dictionary instance rather than a newly
            // built one each time.
            Assert.Same(manifest, LocationsLibrary.GetManifest());
        }
    }
}
