using System;
using Microsoft.Extensions.DependencyInjection;

namespace Ace
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the implementation as a singleton and resolves the service type to that same instance.
        /// </summary>
        public static IServiceCollection AddSegregatedSingleton(this IServiceCollection services,
            Type implementationType, Type serviceType)
        {
            services.AddSingleton(implementationType);
            services.AddSingleton(serviceType, provider => provider.GetRequiredService(implementationType));
            return services;
        }
    }
}
