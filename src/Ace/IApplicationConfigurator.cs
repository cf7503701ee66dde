/*
 * Lets code register a configurator without being able to run them.
 */
using System;

namespace Ace
{
    public interface IApplicationConfigurator
    {
        void AddConfigurator(Action<ApplicationBuilderContext> configurator);
    }
}
