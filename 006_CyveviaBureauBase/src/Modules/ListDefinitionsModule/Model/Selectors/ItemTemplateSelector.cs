/*
 * Picks a WPF data template for each tree item by its depth: an item with no parent gets the root
 * template, its direct children get the root-child template, and deeper items get the folder or
 * file template according to IsFolder.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Selectors
{
    public class ItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RootTemplate { get; set; }
        public DataTemplate RootChildTemplate { get; set; }
        public DataTemplate FolderTemplate { get; set; }
        public DataTemplate FileTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var listItem = item as IListViewTreeItemVM;
            if (listItem == null)
            {
                return null;
            }
            if (listItem.Parent.Value == null)
            {
                return RootTemplate;
            }
            // Depth is checked before IsFolder, so a folder directly under the root still gets
            // RootChildTemplate.
            if (listItem.Parent.Value.Parent.Value == null)
            {
                return RootChildTemplate;
            }
            if (!listItem.IsFolder)
            {
                return FileTemplate;
            }
            return FolderTemplate;
        }
    }
}
