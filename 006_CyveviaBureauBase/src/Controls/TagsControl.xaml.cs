/*
 * Items control that shows each item as a tag whose label text is read by reflection from the
 * dotted property path in ItemNamePath. A mouse press on an Image inside a tag's delete element
 * runs RemoveItemCommand with that element's DataContext; ShowRemoveItemButton defaults to true.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Controls
{
    /// <summary>
    /// Interaction logic for TagsControl.xaml
    /// </summary>
    public partial class TagsControl : ItemsControl
    {

        public static readonly DependencyProperty RemoveItemCommandProperty =
          DependencyProperty.Register(
         "RemoveItemCommand", typeof (ICommand),
          typeof (TagsControl));

        public static readonly DependencyProperty ShowRemoveItemButtonProperty =
          DependencyProperty.Register(
          "ShowRemoveItemButton", typeof(bool), 
          typeof(TagsControl), new UIPropertyMetadata(true));

        public static readonly DependencyProperty ItemNamePathProperty =
         DependencyProperty.Register(
         "ItemNamePath", typeof(string),
         typeof(TagsControl));


        public TagsControl()
        {
            InitializeComponent();
        }


        public ICommand RemoveItemCommand
        {
            get { return (ICommand)GetValue(RemoveItemCommandProperty); }
            set { SetValue(RemoveItemCommandProperty, value); }
        }

        public string ItemNamePath
        {
            get { return (string)GetValue(ItemNamePathProperty); }
            set { SetValue(ItemNamePathProperty, value); }
        }

        public bool ShowRemoveItemButton
        {
            get { return (bool)GetValue(ShowRemoveItemButtonProperty); }
            set { SetValue(ShowRemoveItemButtonProperty, value); }
        }

        private void TagLoaded(object sender, RoutedEventArgs e)
        {
            // Only the event raised on the label itself is handled; a null result from the path
            // lookup shows as an empty string.
            if (sender == e.OriginalSource)
            {
                e.Handled = true;
                var label = sender as Label;
                if (label != null)
                    label.Content = GetPropertyValue(label.DataContext, ItemNamePath) ?? string.Empty;
            }
        }

        /// <summary>
        /// Resolves the path one segment at a time: for "Owner.Name" it reads the public Owner
        /// property, then recurses with "Name" on that value. Returns null when the object or path
        /// is null or empty, a property is missing, or the final value is not a string.
        /// </summary>
        private string GetPropertyValue(object obj, string path)
        {
            if (obj != null && path != null && !string.IsNullOrEmpty(path))
            {
                var pName = path.Contains(".") ? path.Substring(0, path.IndexOf(".")) : path;
                var property = obj.GetType().GetProperty(pName);

                if (property != null)
                    if (path != pName)
                        return GetPropertyValue(property.GetValue(obj), path.Substring(pName.Length + 1));

                    else
                        return property.GetValue(obj) as string;
            }
            return null;
        }

        private void DeleteButtonPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Acts only when a command is set and the press started on an Image; the sender's
            // DataContext is passed as the command parameter.
            if (RemoveItemCommand != null)
                if ((sender is FrameworkElement) && e.OriginalSource is Image)
                    RemoveItemCommand.Execute((sender as FrameworkElement).DataContext);
        }
    }
}
