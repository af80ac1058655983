/*
 * Registers the document module's view models, services and tasks against their interfaces in a
 * Unity container. The registration lambda is passed to a UnityManager, which the static
 * constructor creates once, before the class is first used, and publishes through Mgr.
 */
using System;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services.Impl;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model
{
    public static class UnityForDocumentModule
    {
        public static UnityManager Mgr;

        /// <summary>
        /// The static initializer assigns this before the static constructor body runs, so it is
        /// already set when Mgr is built from it.
        /// </summary>
        private static Action<IUnityContainer> BuildUpFunc = 
    container => {
                    // Each call maps an interface to a concrete type. With no lifetime manager
                    // given, Unity's default creates a new instance on every resolve. Registering
                    // the same interface again replaces the earlier unnamed mapping.
                    container.RegisterType<ICyveviaDocumentNodeSelectorVM, CyveviaDocumentNodeSelectorVM>();
                    container.RegisterType<ICyveviaDocumentSelectorVM, CyveviaDocumentSelectorVM>();
                    container.RegisterType<INjFileService, NjFileService>();
                    container.RegisterType<INjCommandRunnerTask, NjCommandRunnerTask>();
                    container.RegisterType<IRunAssociatedFileTask, RunAssociatedFileTask>();
                    container.RegisterType<IRunAssociatedToFileCopyFirstTask, RunAssociatedToFileCopyFirstTask>();
                    container.RegisterType<IRunNjAppTask, RunNjAppTask>();
                    container.RegisterType<IFindNjDocumentTask, FindNjDocumentTask>();
                    container.RegisterType<IRunCustomAppTask, RunCustomAppTask>();
                    container.RegisterType<IIncomeDeclarationDialogViewVM, IncomeDeclarationDialogViewVM>();
                    container.RegisterType<INjCommandOptionalParameterService, NjCommandOptionalParameterService>();
                    container.RegisterType<IRunNjCommandFromOperationBaseTask, RunNjCommandFromOperationBaseTask>();
                    container.RegisterType<IOpenNewNjDokumentProgramTask, OpenNewNjDokumentProgramTask>();
    }
    ;

    /// <summary>
    /// Runs once per application domain, so every reader of Mgr shares the same manager.
    /// </summary>
    static UnityForDocumentModule()
        {
            Mgr = new UnityManager(BuildUpFunc);
        }
    }
}
