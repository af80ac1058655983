/*
 * Sets up the dependency registrations for the update module once, in the static constructor,
 * which runs before the class is first used. The lambda maps seven interfaces to their
 * implementations, with no lifetime manager, and is handed to a UnityManager stored in Mgr.
 * UpdateModuleServices passes each new child container through Mgr.Decorate.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Setup
{
    using global::Cyvevia.Base.Modules.AppFramework.Model.Services;

    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Services.Impl;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels;
    using Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Impl;

    using Microsoft.Practices.Unity;

    public static class UnityForUpdateModule
    {
        /// <summary>
        /// This is a public static field that is not readonly, so any code can replace it, and each
        /// later Decorate call would use the replacement.
        /// </summary>
        public static UnityManager Mgr;

        static UnityForUpdateModule()
        {
            Mgr = new UnityManager(container =>
                        {
                            // Resolving the service from a decorated container runs its
                            // constructor, which creates a further child container of that one.
                            container.RegisterType<IUpdateModuleServices, UpdateModuleServices>();
                            container.RegisterType<ICheckIfNewVersionExistsTask, CheckIfNewVersionExistsTask>();
                            container.RegisterType<IUpdateBureauTask, UpdateBureauTask>();

                            container.RegisterType<IUpdateModuleVM, UpdateModuleVM>();
                            container.RegisterType<IVersionConverterTask, VersionConverterTask>();
                            container.RegisterType<IServerConverterVM, ServerConverterVM>();

                            container.RegisterType<IGetSqlMissingRoles, GetSqlMissingRoles>();
                        });
        }      
    }
}
