/*
 * Chooses the WPF data template for a client template editor: juridical editor view models get the
 * juridical view and physical ones the physical view. Any other item gets null.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    public class ClientTemplateEditorItemTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate juridicalEditor;
        private readonly DataTemplate physicalEditor;

        /// <summary>
        /// Both templates are built once per selector instance and reused for every item.
        /// </summary>
        public ClientTemplateEditorItemTemplateSelector()
        {
            juridicalEditor = TemplateFactory.CreateDataTemplate<ClientTemplateJuridicalEditorView>();
            physicalEditor = TemplateFactory.CreateDataTemplate<ClientTemplatePhysicalEditorView>();
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The juridical check comes first, so an item that implements both interfaces gets the
            // juridical view.
            if (item is IClientTemplateJuridicalEditorVM) return juridicalEditor;
            if (item is IClientTemplatePhysicalEditorVM) return physicalEditor;
            return null;
        }
    }
}
