/*
 * Builds a static UnityManager whose callback registers four interface-to-class mappings for the
 * assignment task module: the task list, its rows, the XML builder and the file transfer view
 * model.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Setup
{
	public static class UnityForAssignmentTask
	{
		public static UnityManager Mgr = new UnityManager(container =>
		{
            // RegisterType without a lifetime manager uses Unity's transient default, so each
            // resolve creates a new instance.
            container.RegisterType<IClientAssignmentTaskListVM, ClientAssignmentTaskListVM>();
            container.RegisterType<IClientAssignmentTaskListRowVM, ClientAssignmentTaskListRowVM>();
            container.RegisterType<ICreateXml, CreateXml>();
            container.RegisterType<ITaxOfficeFileTransferVM, TaxOfficeFileTransferVM>();
        });
    }
}
