using Ace.Manifests;
using Strings;
using Xunit;

namespace Ace.Tests
{
    public class ManifestBuilderTests
    {
        [Fact]
        public void BuildGivesTypePropertiesAndExportsUnderStringTableKeys()
        {
            var exports = new object();
            var manifestBuilder = new ManifestBuilder("Ace.Locations", "1.0", exports);

            var manifest = manifestBuilder.Build();
            Assert.Equal(StringTable.GetTypeValue(), manifest[StringTable.GetTypeKey()]);
            var properties = Assert.IsType<LibraryManifestLibraryProperties>(manifest[StringTable.GetPropertiesKey()]);
            Assert.Equal("Ace.Locations", properties.Name);
            Assert.Equal("1.0", properties.Version);
            Assert.Same(exports, manifest[StringTable.GetExportsKey()]);
            Assert.Same(manifest, manifestBuilder.Build());
        }
    }
}
