using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Setup
{
    /// <summary>
    /// The document manager module's registrations: folder tree, document list, the document
    /// selection and new-document-from-template dialogs and the template task with the
    /// command parameter service it fills client fields through.
    /// </summary>
    public static class UnityForDocumentManager
    {
        public static UnityManager Mgr = new UnityManager(uc =>
            {
                uc.RegisterType<IDocumentFolderTreeViewVM, DocumentFolderTreeViewVM>();
                uc.RegisterType<IDocumentManagerVM, DocumentManagerVM>();
                uc.RegisterType<ISelectDocumentDialogVM, SelectDocumentDialogVM>();
                uc.RegisterType<INewDocumentFromTemplateVM, NewDocumentFromTemplateVM>();
                uc.RegisterType<ICreateDocumentFromTemplateTask, CreateDocumentFromTemplateTask>();
                // The template task fills a client's number, SSN and custom fields through it.
                uc.RegisterType<INjCommandOptionalParameterService, NjCommandOptionalParameterService>();
            }
        );
    }
}
