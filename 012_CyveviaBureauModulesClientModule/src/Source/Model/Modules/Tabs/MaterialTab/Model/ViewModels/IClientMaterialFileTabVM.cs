/*
 * Declares the material file tab, a savable inner tab holding a subject. It opens an edit dialog
 * for one material file, or a receipt dialog whose kind is chosen by isReturnReceipt.
 */
using System.ComponentModel;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels
{
	public interface IClientMaterialFileTabVM : IInnerTabVM, ISubjectHolder, INotifyPropertyChanged, ITabSave
	{
		void ShowEditMaterialFileDialog(MaterialFile materialFile);
		void ShowExistingReceiptDialog(bool isReturnReceipt);
    }
}
