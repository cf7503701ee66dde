/*
 * Splits the arguments into location settings and lookup keys, passes the settings through an
 * in-memory configuration to the locations configurator, prints the library manifest's name,
 * version and exports, then prints the location the resolved proxy gives for each key.
 */
using System;
using System.Collections.Generic;
using Ace;
using Ace.Locations;
using Ace.Locations.Model;
using Ace.Manifests;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Strings;

// Each key=value argument is a configured location; every other argument is a key to look up.
var entries = new Dictionary<string, string>();
var keys = new List<string>();
foreach (var argument in args)
{
    // Splitting at the first '=' only keeps any later ones in the value, so "a=b=c" yields key "a"
    // and value "b=c"; a repeated key keeps its last value.
    var parts = argument.Split('=', 2);
    if (parts.Length == 2)
    {
        entries[StringTable.GetLocationsSectionName() + ":" + parts[0]] = parts[1];
    }
    else
    {
        keys.Add(argument);
    }
}

var services = new ServiceCollection().AddLocations().BuildServiceProvider();
var applicationConfigurator = new ApplicationConfigurator();
// Must come before Configure, which runs only the configurators already added.
applicationConfigurator.ConfigureLocations();
applicationConfigurator.Configure(new ApplicationBuilderContext
{
    Configuration = new ConfigurationBuilder().AddInMemoryCollection(entries).Build(),
    Services = services
});

var manifest = LocationsLibrary.GetManifest();
var properties = (LibraryManifestLibraryProperties)manifest[StringTable.GetPropertiesKey()];
var exports = (Dictionary<string, object>)manifest[StringTable.GetExportsKey()];
Console.WriteLine($"{properties.Name} {properties.Version}, exports: {string.Join(", ", exports.Keys)}");

var locationsProxy = services.GetRequiredService<ILocationsProxy>();
Console.WriteLine(locationsProxy.HasLocations ? "Locations are configured." : "No locations are configured.");
foreach (var key in keys)
{
    Console.WriteLine($"{key}: {locationsProxy.GetLocation(key)}");
}
