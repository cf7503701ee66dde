/*
 * Keeps an in-memory map from location keys to locations. ConfigureLocations and ConfigureLocation
 * fill the map, and GetLocation reads it. A blank or unknown key gets StringTable's default
 * location instead.
 */
using System.Collections.Generic;
using Strings;

namespace Ace.Locations.Model
{
    public class LocationsProxy : ILocationsProxy
    {
        public const string NAME = nameof(LocationsProxy);
        private const string CONFIG_KEY = "{0}";
        private readonly Dictionary<string, string> _locations;

        public bool HasLocations => !DictionaryUtils.IsDictionaryNullOrEmpty(_locations);

        public LocationsProxy()
        {
            _locations = new Dictionary<string, string>();
        }

        public string GetLocation(string locationKey)
        {
            // Example: with the map {a: x}, GetLocation("a") returns x, while GetLocation(" ") or
            // GetLocation("b") returns the default.
            if (string.IsNullOrWhiteSpace(locationKey) || !_locations.ContainsKey(locationKey))
            {
                return StringTable.GetDefaultLocation();
            }

            return _locations[locationKey];
        }

        public void ConfigureLocations(Dictionary<string, string> locations)
        {
            if (locations == null)
            {
                // A null map is ignored and leaves any existing entries in place.
                return;
            }

            foreach (var location in locations)
            {
                ConfigureLocation(location.Key, location.Value);
            }
        }

        public void ConfigureLocation(string locationKey, string location)
        {
            // Indexer assignment overwrites an existing key rather than throwing, so later entries
            // replace earlier ones; a null key throws.
            _locations[locationKey] = location;
        }
    }
}
