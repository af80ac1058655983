using System.Windows;
using System.Windows.Controls;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.Views.DK;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.Model.Impl
{
    /// <summary>
    /// Picks the view for the basic info tab's editor: the juridical editor view for a company
    /// client's editor, the physical editor view for a private client's.
    /// </summary>
    public class ClientBasicInfoEditorItemTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate juridical;
        private readonly DataTemplate physical;

        public ClientBasicInfoEditorItemTemplateSelector()
        {
            juridical = TemplateFactory.CreateDataTemplate<DK_ClientBasicInfoJuridicalEditorView>();
            physical = TemplateFactory.CreateDataTemplate<DK_ClientBasicInfoPhysicalEditorView>();
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is ClientBasicInfoJuridicalEditorVM) return juridical;
            if (item is ClientBasicInfoPhysicalEditorVM) return physical;
            // Any other item, null included, gets no template from this selector.
            return null;
        }
    }
}
