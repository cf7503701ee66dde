using System;
using System.Collections.Generic;

namespace Ace
{
    /// <summary>
    /// Keeps the configurators and runs them, in the order added, when the application is configured.
    /// </summary>
    public class ApplicationConfigurator : IApplicationConfigurator
    {
        private readonly List<Action<ApplicationBuilderContext>> _configurators;

        public ApplicationConfigurator()
        {
            _configurators = new List<Action<ApplicationBuilderContext>>();
        }

        public void AddConfigurator(Action<ApplicationBuilderContext> configurator)
        {
            _configurators.Add(configurator);
        }

        public void Configure(ApplicationBuilderContext applicationBuilderContext)
        {
            foreach (var configurator in _configurators)
            {
                configurator(applicationBuilderContext);
            }
        }
    }
}
