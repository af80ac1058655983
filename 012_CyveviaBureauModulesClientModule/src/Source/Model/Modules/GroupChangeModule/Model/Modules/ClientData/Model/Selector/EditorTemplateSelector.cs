/*
 * Chooses which editor view displays each group-change editor view model. The constructor builds
 * one data template per editor view through TemplateFactory. SelectTemplate then returns the
 * cached template for the first type check the item passes, and falls back to a not-implemented
 * view.
 */
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Selector {
    public class EditorTemplateSelector : DataTemplateSelector {
        private readonly DataTemplate categoryTemplate;
        private readonly DataTemplate notImplementedTemplate;

        private readonly DataTemplate taxOfficeTemplate;
        private readonly DataTemplate testTemplate;
        private readonly DataTemplate folderTemplate;
        private readonly DataTemplate administratorTemplate;
        private readonly DataTemplate clientTemplate;
        private readonly DataTemplate managerTemplate;
        private readonly DataTemplate accountingClassTemplate;
        private readonly DataTemplate accountingTypeTemplate;
        private readonly DataTemplate simpleValuesEditorTemplate;
        private readonly DataTemplate checkOptionsEditorTemplate;

        /// <summary>
        /// Templates are built once per selector instance, so every SelectTemplate call hands back
        /// one of these shared objects instead of creating new ones.
        /// </summary>
        public EditorTemplateSelector() {
            testTemplate = TemplateFactory.CreateDataTemplate<CustomFieldEditorView>();
            categoryTemplate = TemplateFactory.CreateDataTemplate<NjReferenceComboEditorView>();
            notImplementedTemplate = TemplateFactory.CreateDataTemplate<NotImplementedEditorView>();
            taxOfficeTemplate = TemplateFactory.CreateDataTemplate<TaxOfficeEditorView>();
            folderTemplate = TemplateFactory.CreateDataTemplate<FolderTemplateEditorView>();
            administratorTemplate = TemplateFactory.CreateDataTemplate<AdministratorEditorView>();
            clientTemplate = TemplateFactory.CreateDataTemplate<ClientEditorView>();
            managerTemplate = TemplateFactory.CreateDataTemplate<ManagerEditorView>();
            accountingClassTemplate = TemplateFactory.CreateDataTemplate<AccountingClassEditorView>();
            accountingTypeTemplate = TemplateFactory.CreateDataTemplate<AccountingTypeEditorView>();
            simpleValuesEditorTemplate = TemplateFactory.CreateDataTemplate<SimpleValuesEditorView>();
            checkOptionsEditorTemplate = TemplateFactory.CreateDataTemplate<CheckOptionsEditorView>();
        }
        
        /// <summary>
        /// The checks run in order and the first match wins, so an item that passes several checks
        /// gets the earliest one's template. The TaxOfficeEditorVM and FolderTemplateEditorVM
        /// checks come before every interface check, so moving any check can change which view such
        /// an item receives.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is TaxOfficeEditorVM) {
                return taxOfficeTemplate;
            }

            if (item is FolderTemplateEditorVM) {
                return folderTemplate;
            }

            // Custom-field editors get the CustomFieldEditorView template, which is stored in
            // testTemplate.
            if (item is ICustomFieldEditorVM) {
                return testTemplate;
            }
            
            if (item is INjReferenceComboEditorVM) {
                return categoryTemplate;
            }

            if (item is IAdministratorEditorVM) {
                return administratorTemplate;
            }

            if (item is IClientEditorVM) {
                return clientTemplate;
            }

            if (item is IManagerEditorVM) {
                return managerTemplate;
            }

            if (item is IAccountingClassEditorVM) {
                return accountingClassTemplate;
            }

            if (item is IAccountingTypeEditorVM) {
                return accountingTypeTemplate;
            }

            if (item is ISimpleValuesEditorVM) {
                return simpleValuesEditorTemplate;
            }

            if (item is ICheckOptionsEditorVM) {
                return checkOptionsEditorTemplate;
            }

            // Any other item, null included, gets the not-implemented view rather than null, so an
            // editor type with no check above still shows something.
            return notImplementedTemplate;
        }
    }
}
