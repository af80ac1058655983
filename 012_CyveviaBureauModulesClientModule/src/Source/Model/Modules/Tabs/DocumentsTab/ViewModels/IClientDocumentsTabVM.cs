/*
 * Declares the client documents tab: an inner tab that holds a subject, notifies property changes
 * and can be saved. It exposes the folder-tree view model and the document-manager view model as
 * bound properties, so a view can bind to them and follow replacements.
 */
using System.ComponentModel;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels
{
	public interface IClientDocumentsTabVM : IInnerTabVM, ISubjectHolder, INotifyPropertyChanged, ITabSave
	{
        IBoundProperty<IDocumentFolderTreeViewVM> DocumentFolderTreeViewVMB { get; set; }
        IBoundProperty<IDocumentManagerVM> DocumentManagerVMB { get; set; }
	}
}
