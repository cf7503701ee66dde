/*
 * Carries the configuration and built service provider that each configurator receives.
 */
using System;
using Microsoft.Extensions.Configuration;

namespace Ace
{
    public class ApplicationBuilderContext
    {
        public IConfiguration Configuration { get; init; }
        public IServiceProvider Services { get; init; }
    }
}
