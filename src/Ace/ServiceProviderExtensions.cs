using System;
using Microsoft.Extensions.DependencyInjection;

namespace Ace
{
    public static class ServiceProviderExtensions
    {
        /// <summary>
        /// Throws where no T is registered.
        /// </summary>
        public static T GetRequiredServiceAsT<T>(this IServiceProvider serviceProvider)
        {
            return serviceProvider.GetRequiredService<T>();
        }
    }
}
