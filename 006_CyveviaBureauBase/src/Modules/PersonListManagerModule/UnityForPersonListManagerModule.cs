/*
 * Holds the person list manager module's dependency registrations in a UnityManager that the
 * static constructor builds once. Setup maps each task, converter, entity and view model interface
 * to its implementation on the container it is given. PersonListManagerVM resolves several of
 * these through the setup configurator, so they must be registered before it is created.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Services.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule
{
    /// <summary>
    /// Registrations of the list manager module; UnityForBureauBase decorates its container with
    /// them.
    /// </summary>
    public static class UnityForPersonListManagerModule
    {
        public static UnityManager Mgr;

        static UnityForPersonListManagerModule()
        {
            Mgr = new UnityManager(Setup);
        }

        static void Setup(IUnityContainer uc)
        {
            // RegisterType without a lifetime manager gives Unity's default transient lifetime, so
            // each resolve creates a new instance and each view model gets its own tasks.
            uc.RegisterType<IFindStartupListTask, FindStartupListTask>();
            uc.RegisterType<IUpdateLastUsedListViewSettingTask, UpdateLastUsedListViewSettingTask>();
            uc.RegisterType<IListInfoConverter, ListInfoConverter>();
            uc.RegisterType<IListInfo, ListInfo>();
            uc.RegisterType<ICompareListDefinitionsTask, CompareListDefinitionsTask>();
            uc.RegisterType<IPersonListManagerVM, PersonListManagerVM>();
        }
    }
}
