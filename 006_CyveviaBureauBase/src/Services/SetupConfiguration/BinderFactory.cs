using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// Gives a configurator for objects built outside the container (bound values and commands);
    /// it resolves from a container of its own.
    /// </summary>
    public static class BinderFactory
    {
        public static ISetupConfigurator CreateBasicConfigurator()
        {
            return new SetupConfigurator(new UnityContainer());
        }
    }
}
