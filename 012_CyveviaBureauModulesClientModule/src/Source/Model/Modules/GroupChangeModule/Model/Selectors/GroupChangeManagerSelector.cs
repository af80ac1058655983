/*
 * Chooses the WPF view template for a group-change item by testing which view-model interface the
 * item implements. Both templates are created once, when the selector is constructed, and the same
 * instances are returned for every matching item.
 */
using System.Windows;
using System.Windows.Controls;

using Cyvevia.Base.Services.Impl;

using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Views;
using DataTemplate = System.Windows.DataTemplate;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Selectors
{
    public class GroupChangeManagerSelector : DataTemplateSelector
    {
        private readonly DataTemplate clientData;
        private readonly DataTemplate operations;

        public GroupChangeManagerSelector()
        {
            clientData = TemplateFactory.CreateDataTemplate<ClientDataChangeManagerView>();
            operations = TemplateFactory.CreateDataTemplate<OperationChangeManagerView>();
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Checked first, so an item implementing both interfaces gets the client-data
            // template.
            if (item is IClientDataChangeManagerVM)
            {
                return clientData;
            }

            if (item is IOperationChangeManagerVM)
            {
                return operations;
            }

            // Any other item type gets no template from this selector.
            return null;
        }
    }
}
