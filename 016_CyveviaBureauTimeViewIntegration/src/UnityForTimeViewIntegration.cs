/*
 * Holds the Unity setup for TimeView integration as one static UnityManager. Its lambda maps the
 * facade interfaces, the backup task, the extension, the service and the proxy to their
 * implementations, and then runs the data layer's setup on the same container. None of these
 * registrations has a lifetime manager, so Unity builds a new instance on each Resolve.
 */
using Cyvevia.Base.Enums;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Bureau.TimeViewIntegration.Source.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Source.Tasks;
using Cyvevia.Bureau.TimeViewIntegration.Tasks.Impl;

namespace Cyvevia.Bureau.TimeViewIntegration
{
    public static class UnityForTimeViewIntegration
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            // The facade mappings are made first, through the private extension method below,
            // before the service and proxy mappings.
            container.RegisterIntegrationFacades();

            container.RegisterType<IBureauTimeParametersForBackupTask, BureauTimeParametersForBackupTask>();
            container.RegisterType<ITimeViewIntegrationExtension, TimeViewIntegrationExtension>();
            container.RegisterType<ITimeViewIntegrationService, TimeViewIntegrationService>();
            container.RegisterType<ITimeViewIntegrationProxy, TimeViewIntegrationProxy>();
            // Runs the data layer's own setup against this container after the TimeView mappings
            // are in place.
            Data.UnityForData.Mgr.Decorate(container);
        });

        private static void RegisterIntegrationFacades(this IUnityContainer container)
        {
            container.RegisterType<ITimeViewAdminIntegrationFacade, TimeViewAdminIntegrationFacade>();
            container.RegisterType<ITimeViewClientIntegrationFacade, TimeViewClientIntegrationFacade>();
            container.RegisterType<ITimeViewOfficeIntegrationFacade, TimeViewOfficeIntegrationFacade>();
            container.RegisterType<ITimeViewOperationTypeIntegrationFacade, TimeViewOperationTypeIntegrationFacade>();
            container.RegisterType<ITimeViewClientOperationIntegrationFacade, TimeViewClientOperationIntegrationFacade>();
            container.RegisterType<ITimeViewStartupValuesIntegrationFacade, TimeViewStartupValuesIntegrationFacade>();
            container.RegisterType<ITimeViewTimeRegistrationFacade, TimeViewTimeRegistrationFacade>();
            container.RegisterType<IInternalOperationLocalizationFactory, InternalOperationLocalizationFactory>();
            // Unity keeps one default mapping per interface, and each unnamed RegisterType
            // replaces the last one. With these three lines, a plain Resolve of
            // IInternalOperationBase gives DK_InternalOperations, so changing the order of these
            // lines changes the result.
            container.RegisterType<IInternalOperationBase, SE_InternalOperations>();
            container.RegisterType<IInternalOperationBase, NO_InternalOperations>();
            container.RegisterType<IInternalOperationBase, DK_InternalOperations>();
            // Each country helper can also be resolved by its own interface, whatever the default
            // above is.
            container.RegisterType<ISE_InternalOperations, SE_InternalOperations>();
            container.RegisterType<INO_InternalOperations, NO_InternalOperations>();
            container.RegisterType<IDK_InternalOperations, DK_InternalOperations>();
            container.RegisterType<ITimeViewGeneralFacade, TimeViewGeneralFacade>();
        }
    }
}
