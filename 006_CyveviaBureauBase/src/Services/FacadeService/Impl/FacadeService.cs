/*
 * Keeps a dictionary from context name to the database context made for that name. GetFacade
 * resolves a facade from the configurator and gives it the cached context for the name, creating
 * and caching the context on first use. A null name counts as the default name. Dispose disposes
 * every cached context once, and after that GetFacade throws ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Services.FacadeService.Impl
{
    /// <summary>
    /// Hands out data facades that share one database context per context name, so facades taken
    /// under the same name see each other's unsaved changes. Disposing the service disposes the
    /// contexts it made.
    /// </summary>
    public class FacadeService : IFacadeService
    {
        private const string DefaultContextName = "";

        private readonly Dictionary<string, IBureauDbContext> cachedContexts = new Dictionary<string, IBureauDbContext>();
        private readonly ISetupConfigurator localConfigurator;

        public FacadeService(ISetupConfigurator configurator)
        {
            localConfigurator = configurator;
        }

        public bool IsDisposed { get; private set; }

        public T GetFacade<T>() where T : IBaseModuleFacade
        {
            return GetFacade<T>(DefaultContextName);
        }

        public T GetFacade<T>(string contextName) where T : IBaseModuleFacade
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(nameof(FacadeService));
            }

            // Example: GetFacade<A>() and then GetFacade<B>(null) both map to DefaultContextName,
            // so B gets the same context as A.
            var key = contextName ?? DefaultContextName;
            IBureauDbContext context;
            if (!cachedContexts.TryGetValue(key, out context))
            {
                context = localConfigurator.Resolve<IBureauDbContext>();
                cachedContexts.Add(key, context);
            }

            var facade = localConfigurator.Resolve<T>();
            facade.Context = context;
            return facade;
        }

        public void Dispose()
        {
            // A second Dispose returns here, so no context is disposed twice.
            if (IsDisposed)
            {
                return;
            }

            foreach (var context in cachedContexts.Values)
            {
                context.Dispose();
            }
            cachedContexts.Clear();
            IsDisposed = true;
        }
    }
}
