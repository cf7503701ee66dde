/*
 * Tests location handling through the configurator path and on a LocationsProxy directly: a helper
 * places each location under the locations section name in an in-memory configuration, builds the
 * provider and runs the locations configurator against it, while the direct tests cover lookups of
 * null, blank or unknown keys and how repeated configuration merges.
 */
using System;
using System.Collections.Generic;
using Ace.Locations;
using Ace.Locations.Model;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Strings;
using Xunit;

namespace Ace.Tests
{
    public class LocationsTests
    {
        /// <summary>
        /// Builds the provider before configuring, so configurators work on the same provider the
        /// test then queries; each key becomes "section:key", for example "north" under the section
        /// name.
        /// </summary>
        private static IServiceProvider Configure(IServiceCollection services, Dictionary<string, string> locations)
        {
            var entries = new Dictionary<string, string>();
            foreach (var location in locations)
            {
                entries[StringTable.GetLocationsSectionName() + ":" + location.Key] = location.Value;
            }

            var serviceProvider = services.BuildServiceProvider();
            var applicationConfigurator = new ApplicationConfigurator();
            applicationConfigurator.ConfigureLocations();
            applicationConfigurator.Configure(new ApplicationBuilderContext
            {
                Configuration = new ConfigurationBuilder().AddInMemoryCollection(entries).Build(),
                Services = serviceProvider
            });
            return serviceProvider;
        }

        [Fact]
        public void ConfigureLocationsFillsTheRegisteredProxyFromConfiguration()
        {
            var locations = new Dictionary<string, string> { ["north"] = "N1", ["south"] = "S1" };
            var services = Configure(new ServiceCollection().AddLocations(), locations);

            var locationsProxy = services.GetRequiredService<ILocationsProxy>();
            Assert.True(locationsProxy.HasLocations);
            Assert.Equal("N1", locationsProxy.GetLocation("north"));
            Assert.Equal("S1", locationsProxy.GetLocation("south"));
            // Resolving by interface and by concrete type must give one shared instance, or
            // configuring one would leave the other empty.
            Assert.Same(services.GetRequiredService<LocationsProxy>(), locationsProxy);
        }

        [Fact]
        public void MissingSectionLeavesProxyEmptyAndMissingRegistrationThrows()
        {
            var services = Configure(new ServiceCollection().AddLocations(), new Dictionary<string, string>());
            Assert.False(services.GetRequiredService<ILocationsProxy>().HasLocations);

            var locations = new Dictionary<string, string> { ["north"] = "N1" };
            // Without AddLocations, configuring existing locations is expected to throw
            // InvalidOperationException rather than skip them quietly.
            Assert.Throws<InvalidOperationException>(() => Configure(new ServiceCollection(), locations));
        }

        [Fact]
        public void GetLocationGivesDefaultForNullBlankOrUnknownKey()
        {
            var locationsProxy = new LocationsProxy();
            locationsProxy.ConfigureLocation("north", "N1");

            // Null, whitespace-only and unconfigured keys all fall back to the string table's
            // default location.
            Assert.Equal(StringTable.GetDefaultLocation(), locationsProxy.GetLocation(null));
            Assert.Equal(StringTable.GetDefaultLocation(), locationsProxy.GetLocation(" "));
            Assert.Equal(StringTable.GetDefaultLocation(), locationsProxy.GetLocation("west"));
        }

        [Fact]
        public void ConfigureLocationsOverwritesMatchingKeysKeepsOthersAndIgnoresNull()
        {
            var locationsProxy = new LocationsProxy();
            locationsProxy.ConfigureLocations(new Dictionary<string, string> { ["north"] = "N1", ["south"] = "S1" });
            // A second call replaces "north" with "N2" but leaves "south" as "S1", and the null
            // call after it changes nothing.
            locationsProxy.ConfigureLocations(new Dictionary<string, string> { ["north"] = "N2" });
            locationsProxy.ConfigureLocations(null);

            Assert.Equal("N2", locationsProxy.GetLocation("north"));
            Assert.Equal("S1", locationsProxy.GetLocation("south"));
        }
    }
}
