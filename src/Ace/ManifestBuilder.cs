/*
 * Builds a three-entry dictionary describing a library: a type entry with a fixed value, a
 * properties entry made from the name and version, and the caller's exports. All keys come from
 * StringTable.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Ace.Manifests;
using Strings;

namespace Ace
{
    internal class ManifestBuilder
    {
        private readonly Dictionary<string, object> _manifest;
        
        public ManifestBuilder(string name, string version, object exports)
        {
            _manifest = new Dictionary<string, object>();
            _manifest[StringTable.GetTypeKey()] = StringTable.GetTypeValue();
            _manifest[StringTable.GetPropertiesKey()] = new LibraryManifestLibraryProperties(name, version);
            _manifest[StringTable.GetExportsKey()] = exports;
        }

        /// <summary>
        /// Returns the same dictionary instance on every call, so a caller's changes to it show up
        /// in later results.
        /// </summary>
        [ScriptName(PreserveCase = true)]
        public Dictionary<string, object> Build()
        {
            return _manifest;
        }
    }
}
