using Microsoft.Extensions.Configuration;

namespace Ace
{
    public static class ConfigurationExtensions
    {
        /// <summary>
        /// Binds the section to T; null where the section is missing.
        /// </summary>
        public static T GetSection<T>(this IConfiguration configuration, string key)
        {
            return configuration.GetSection(key).Get<T>();
        }
    }
}
