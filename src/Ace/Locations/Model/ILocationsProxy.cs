/*
 * Read-only view of key-to-location lookups with a presence check.
 */
namespace Ace.Locations.Model
{
    public interface ILocationsProxy
    {
        bool HasLocations { get; }

        string GetLocation(string locationKey);
    }
}
