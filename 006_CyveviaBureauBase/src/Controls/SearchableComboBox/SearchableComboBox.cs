/*
 * Editable combo box that filters its drop-down as the user types into the template's editable
 * text box. When the text reaches three characters it calls the ItemsSourceProvider delegate and
 * caches the result; dropping below three clears the cache, so the next three-character text
 * fetches again. Each handled change rebuilds Items from at most 50 cached names that contain the
 * text, ignoring case, and opens the drop-down only if something matched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox
{
    public class SearchableComboBox : ComboBox
    {
        public static readonly DependencyProperty ItemsSourceProviderProperty =
            DependencyProperty.Register("ItemsSourceProvider",
                                        typeof (Func<IEnumerable<ISearchableEntity>>),
                                        typeof (SearchableComboBox),
                                        new UIPropertyMetadata(null));

        /// <summary>
        /// Provider result cache: null until the text first reaches three characters, and reset to
        /// null whenever it drops below three.
        /// </summary>
        private IEnumerable<ISearchableEntity> searchableItems;

        public SearchableComboBox()
        {
            var res = new ResourceDictionary();
            res.Source = new Uri("/" + GetType().Assembly.GetName().Name +
                                 ";component/Controls/SearchableComboBox/Themes/SearchableComboBoxStyle.xaml",
                                 UriKind.Relative);
            Resources = res;
            // Turns off the ComboBox's built-in text search so it does not act on typed text
            // alongside the filtering in textBox_TextChanged.
            IsTextSearchEnabled = false;
            searchableItems = null;
        }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return null;
        }

        public Func<IEnumerable<ISearchableEntity>> ItemsSourceProvider
        {
            get { return (Func<IEnumerable<ISearchableEntity>>) GetValue(ItemsSourceProviderProperty); }
            set { SetValue(ItemsSourceProviderProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Filtering depends on this named template part; if the template lacks it, no handler
            // is attached and the list never filters.
            var entry = Template.FindName("PART_EditableTextBox", this) as TextBox;
            if (entry != null)
            {
                entry.AutoWordSelection = false;
                entry.TextChanged += textBox_TextChanged;
            }
        }


        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textBox = sender as TextBox;

            textBox.AutoWordSelection = false;
            if ((textBox.Text.Length > 2) && searchableItems == null && ItemsSourceProvider != null)
            {
                searchableItems = ItemsSourceProvider();
            }

            if (textBox.Text.Length < 3)
            {
                searchableItems = null;
            }

            // With the caret at position 0 and non-empty text, Items is left as it was; empty text
            // always clears it.
            if ((textBox.SelectionStart != 0) || (textBox.Text.Length == 0))
            {
                Items.Clear();
                if (!string.IsNullOrEmpty(textBox.Text) && (textBox.Text as IEnumerable<char>).Count() >= 3)
                {
                    // Example: typing "ann" keeps names such as "Joanna" or "ANNE", at most the
                    // first 50 in the provider's order, and they are added to Items as plain
                    // strings rather than entities.
                    var list =
                        (searchableItems ?? Enumerable.Empty<ISearchableEntity>()).Where(x => x.Name.ToLower().Contains(textBox.Text.ToLower())).Take(50).ToList
                            (
                            );
                    if (searchableItems != null)
                        foreach (ISearchableEntity searchableItem in list)
                        {
                            if (searchableItem != null && searchableItem.Name.ToLower().Contains(textBox.Text.ToLower()))
                            {
                                searchableItem.Name.Substring(textBox.Text.Length);
                                Items.Add(searchableItem.Name);
                            }
                        }
                }
            }

            // Opens the drop-down only when something matched, then refocuses the text box and
            // moves the caret to the end so typing continues after the existing text.
            IsDropDownOpen = HasItems;
            textBox.Focus();
            textBox.SelectionStart = textBox.Text.Length;
        }
    }
}
