/*
 * Registers a LocationsProxy as a singleton against ILocationsProxy, and adds a configuration step
 * that fills that proxy with key-to-location pairs read from a configuration section. The step
 * resolves the concrete LocationsProxy from the services, so AddLocations needs to have run before
 * the step executes. Entries are copied into the proxy one by one.
 */
using System.Collections.Generic;
using Ace.Locations.Model;
using Microsoft.Extensions.DependencyInjection;
using Strings;

namespace Ace.Locations
{
    public static class LocationsApplicationBuilderExtensions
    {
        public static IServiceCollection AddLocations(this IServiceCollection services)
        {
            services.AddSegregatedSingleton(typeof(LocationsProxy), typeof(ILocationsProxy));
            return services;
        }

        public static IApplicationConfigurator ConfigureLocations(this IApplicationConfigurator applicationConfigurator)
        {
            applicationConfigurator.AddConfigurator(applicationBuilderContext =>
            {
                var applicationConfiguration = applicationBuilderContext.Configuration;
                var services = applicationBuilderContext.Services;
                var locationsDictionary =
                    applicationConfiguration.GetSection<Dictionary<string, string>>(
                        StringTable.GetLocationsSectionName());
                // A missing or empty section leaves the proxy untouched, so GetLocation keeps
                // returning the default location for every key.
                if (DictionaryUtils.IsDictionaryNullOrEmpty(locationsDictionary))
                {
                    return;
                }

                var locationsProxy = services.GetRequiredServiceAsT<LocationsProxy>();
                locationsProxy.ConfigureLocations(locationsDictionary);
            });
            return applicationConfigurator;
        }
    }
}
