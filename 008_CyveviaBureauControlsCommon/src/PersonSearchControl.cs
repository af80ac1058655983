/*
 * A text box that searches persons as the user types: each text change restarts a 200 ms
 * dispatcher timer, and when it fires with at least CharactersCount characters, the text is
 * written into SearchEntitySource.Value and SearchProvider.StartSearch runs. The provider's
 * OnSearchFinished handler is attached whenever the SearchProvider property changes, and its
 * results are handled on this control's dispatcher, where they fill a list box shown in a popup
 * below the box. Down moves into the list, Enter or a double-click copies the chosen item to
 * SelectedItem and its display text to Text, and Escape cancels the search and closes the popup.
 * IsSearchProgress is true from a start until the finish or a stop.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Controls
{
    /// <summary>
    /// Person search box: after a pause in typing it hands the text to the bound search provider and
    /// lists the persons it finds in a popup; Enter or a double-click picks one into SelectedItem.
    /// </summary>
    public class PersonSearchControl : TextBox
    {
        /// <summary>
        /// Each change of this property goes through SearchProviderChanged, which moves the
        /// OnSearchFinished subscription from the old provider to the new one.
        /// </summary>
        public static readonly DependencyProperty SearchProviderProperty =
            DependencyProperty.Register("SearchProvider", typeof(ISearchProvider), typeof(PersonSearchControl),
                                        new PropertyMetadata(null, SearchProviderChanged));

        /// <summary>
        /// The same entity object is reused for every search; its Value is overwritten with the
        /// current text, and without an entity no search starts.
        /// </summary>
        public static readonly DependencyProperty SearchEntitySourceProperty =
            DependencyProperty.Register("SearchEntitySource", typeof(ISearchEntity), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// Minimum text length for a search started by the timer, 3 by default; a search started
        /// with Enter skips this check.
        /// </summary>
        public static readonly DependencyProperty CharactersCountProperty =
            DependencyProperty.Register("CharactersCount", typeof(byte), typeof(PersonSearchControl), new PropertyMetadata((byte)3));

        public static readonly DependencyProperty IsSearchProgressProperty =
            DependencyProperty.Register("IsSearchProgress", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        /// <summary>
        /// Copied to the result list on each finished search, and read by PickSelected as one
        /// property name whose value becomes the box's text.
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty =
            DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// Two-way by default, so a binding writes the picked person back to its source without
        /// being declared TwoWay.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(PersonSearchControl),
                                        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Debounce timer: it is stopped and restarted on each text change, so only a pause in
        /// typing lets it fire.
        /// </summary>
        private readonly DispatcherTimer searchTimer;
        private readonly Popup popup;
        private readonly ListBox resultList;

        public PersonSearchControl()
        {
            searchTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(200), DispatcherPriority.Input, (s, e) => OnSearchTimer(), Dispatcher);
            // The DispatcherTimer constructor that takes a callback starts the timer at once, so
            // it is stopped here until text is typed.
            searchTimer.Stop();
            resultList = new ListBox { MaxHeight = 300 };
            resultList.MouseDoubleClick += (s, e) => PickSelected();
            // Enter is marked handled so the list box does not act on it as well; only Enter
            // picks, and other keys reach the list as usual.
            resultList.PreviewKeyDown += (s, e) =>
            {
                if (e.Key != Key.Return) return;
                e.Handled = true;
                PickSelected();
            };
            // StaysOpen false lets the popup close when the user clicks outside it.
            popup = new Popup { PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false, Child = resultList };
        }

        public ISearchProvider SearchProvider
        {
            get { return (ISearchProvider)GetValue(SearchProviderProperty); }
            set { SetValue(SearchProviderProperty, value); }
        }

        public ISearchEntity SearchEntitySource
        {
            get { return (ISearchEntity)GetValue(SearchEntitySourceProperty); }
            set { SetValue(SearchEntitySourceProperty, value); }
        }

        public byte CharactersCount
        {
            get { return (byte)GetValue(CharactersCountProperty); }
            set { SetValue(CharactersCountProperty, value); }
        }

        public bool IsSearchProgress
        {
            get { return (bool)GetValue(IsSearchProgressProperty); }
            set { SetValue(IsSearchProgressProperty, value); }
        }

        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        private static void SearchProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (PersonSearchControl)d;
            // Detaching the old provider keeps its late results from reaching this control.
            if (e.OldValue is ISearchProvider oldProvider)
                oldProvider.OnSearchFinished -= control.SearchFinished;
            if (e.NewValue is ISearchProvider newProvider)
                newProvider.OnSearchFinished += control.SearchFinished;
        }

        private void SearchFinished(object sender, SearchProviderEventArgs args)
        {
            // The provider may raise its event off the UI thread, so the handler's work is queued
            // onto this control's dispatcher before any dependency property or list is touched.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                IsSearchProgress = false;
                // A cancelled search leaves the old list as it is; the provider is checked again
                // because it can be cleared before the queued work runs.
                if (args.IsCanceled || SearchProvider == null)
                    return;
                resultList.DisplayMemberPath = DisplayMemberPath;
                // ToList takes a snapshot of the provider's result, so the list does not follow
                // later changes to it.
                resultList.ItemsSource = SearchProvider.SearchResult.ToList();
                // An empty result closes the popup instead of showing an empty list.
                popup.IsOpen = resultList.Items.Count > 0;
            }));
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            searchTimer.Stop();
            // Text set while focus is elsewhere, for example by a binding, does not start a
            // search. Typing "H", "a", "n" within 200 ms of each other runs one search, 200 ms
            // after the "n".
            if (IsKeyboardFocusWithin)
                searchTimer.Start();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Down only moves into the list when results are shown, selecting the first item so
            // Enter can pick it at once.
            if (e.Key == Key.Down && popup.IsOpen && resultList.Items.Count > 0)
            {
                resultList.SelectedIndex = 0;
                resultList.Focus();
                e.Handled = true;
                return;
            }
            if (e.Key == Key.Escape)
            {
                StopSearch();
                e.Handled = true;
                return;
            }
            // Enter searches at once, skipping the timer and the length check: with
            // CharactersCount 3, "Jo" is searched on Enter but not after a pause.
            if (e.Key == Key.Return)
            {
                searchTimer.Stop();
                StartSearch();
                e.Handled = true;
                return;
            }
            base.OnKeyUp(e);
        }

        private void OnSearchTimer()
        {
            searchTimer.Stop();
            // With CharactersCount 3, "Jo" gives no search and "Joh" gives one; an empty text
            // never does.
            if (string.IsNullOrEmpty(Text) || Text.Length < CharactersCount)
                return;
            StartSearch();
        }

        private void StartSearch()
        {
            // Both the provider and the entity are needed; without either, IsSearchProgress stays
            // as it was.
            if (SearchProvider == null || SearchEntitySource == null)
                return;
            IsSearchProgress = true;
            SearchEntitySource.Value = Text;
            SearchProvider.StartSearch(SearchEntitySource);
        }

        private void StopSearch()
        {
            // Resets the progress flag right away, since a cancelled search reports nothing that
            // is shown.
            IsSearchProgress = false;
            if (SearchProvider != null)
                SearchProvider.StopSearch();
            popup.IsOpen = false;
        }

        private void PickSelected()
        {
            var item = resultList.SelectedItem;
            if (item == null)
                return;
            popup.IsOpen = false;
            SelectedItem = item;
            // Without DisplayMemberPath the item itself is shown; otherwise the public property of
            // that name is read by reflection, and a missing property gives null and so an empty
            // text.
            var display = string.IsNullOrEmpty(DisplayMemberPath) ? item : item.GetType().GetProperty(DisplayMemberPath)?.GetValue(item, null);
            searchTimer.Stop();
            // SetCurrentValue changes Text without removing a binding set on it.
            SetCurrentValue(TextProperty, display == null ? string.Empty : display.ToString());
            // Setting Text ran OnTextChanged, which may have restarted the timer; this stop keeps
            // picking an item from starting a new search.
            searchTimer.Stop();
            Focus();
        }
    }
}
