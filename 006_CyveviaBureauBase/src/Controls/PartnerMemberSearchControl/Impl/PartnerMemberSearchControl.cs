using Cyvevia.Base.GalreVel.Buttons;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Base.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl
{
    /// <summary>
    /// Element du formulaire de l'application CyveviaBureau représentant un controle de recherche des tiers
    /// </summary>
    public class PartnerMemberSearchControl : TextBox
    {
        #region ClasseCachéPourStockageElements

        /// <summary>
        /// Elément stocké en cache pour effectuer des actions en fonction d'un évènement
        /// </summary>
        private class CacheItem
        {
            /// <summary>
            /// Value stockée dans le cache
            /// </summary>
            public object Value { get; set; }
            /// <summary>
            /// Text stocké dans le cache associé à la value
            /// </summary>
            public string Text { get; set; }
        }

        #endregion

        #region Etats

        /// <summary>
        /// Timer pour permettre un delai sur l'exécution de l'action
        /// </summary>
        private readonly DispatcherTimer changeTextTimer;
        /// <summary>
        /// Indique si le texte provient d'une saisie de l'utilisateur
        /// </summary>
        private bool _isUserInput;
        /// <summary>
        /// Popup affichant les résultats
        /// </summary>
        private Popup _popup;
        /// <summary>
        /// Grille des résultats
        /// </summary>
        private DataGrid _grid;
        /// <summary>
        /// Texte courant après sélection
        /// </summary>
        private string _currentText;
        /// <summary>
        /// Cache de la valeur et du texte
        /// </summary>
        private CacheItem _cache;
        /// <summary>
        /// Bouton de remise à nul
        /// </summary>
        private Button _setNullButton;
        /// <summary>
        /// Bouton de recherche
        /// </summary>
        private Button searchButton;
        /// <summary>
        /// Lien de recherche élargie
        /// </summary>
        private NjButtonLink _buttonLink;
        /// <summary>
        /// Colonne du type de tiers
        /// </summary>
        private DataGridColumn partnerTypeNameColumn;
        /// <summary>
        /// Colonne du type de passeur
        /// </summary>
        private DataGridColumn memberTypeNameColumn;
        /// <summary>
        /// Service provider de la recherche en cours
        /// </summary>
        public static readonly DependencyProperty SearchProviderProperty =
             DependencyProperty.Register("SearchProvider", typeof(IPartnerMemberSearchProvider), typeof(PartnerMemberSearchControl), new PropertyMetadata(null, SearchProviderChanged));
        /// <summary>
        /// Nombre de charactères minimales pour qu'une recherche soit valide
        /// </summary>
        public static readonly DependencyProperty CharactersCountProperty =
             DependencyProperty.Register("CharactersCount", typeof(byte), typeof(PartnerMemberSearchControl), new PropertyMetadata((byte)3));
        /// <summary>
        /// Indique s'il la recherche se fera au sein des tiers ou des passeurs
        /// </summary>
        public static readonly DependencyProperty SearchTypeProperty =
             DependencyProperty.Register("SearchType", typeof(PartnerMemberSearchTypes), typeof(PartnerMemberSearchControl), new PropertyMetadata(PartnerMemberSearchTypes.Partner));
        /// <summary>
        /// Définit le mode de recherche
        /// </summary>
        public static readonly DependencyProperty SearchPatternProperty =
             DependencyProperty.Register("SearchPattern", typeof(PartnerMemberSearchPatternsEnum), typeof(PartnerMemberSearchControl), new PropertyMetadata(PartnerMemberSearchPatternsEnum.Contains));
        /// <summary>
        /// Indique s'il faut colorer le mot recherché
        /// </summary>
        public static readonly DependencyProperty HighlightResultProperty =
             DependencyProperty.Register("HighlightResult", typeof(bool), typeof(PartnerMemberSearchControl), new PropertyMetadata(true));
        /// <summary>
        /// Delai d'attente avant le démarage du service (milliseconds)
        /// </summary>
        public static readonly DependencyProperty SearchStartDelayProperty =
             DependencyProperty.Register("SearchStartDelay", typeof(double), typeof(PartnerMemberSearchControl), new PropertyMetadata((double)200));
        /// <summary>
        /// Statut de fin de recherche du service
        /// </summary>
        public static readonly DependencyProperty IsSearchProgressProperty =
             DependencyProperty.Register("IsSearchProgress", typeof(bool), typeof(PartnerMemberSearchControl), new PropertyMetadata(false));
        /// <summary>
        /// Recherche étendue
        /// </summary>
        public static readonly DependencyProperty SearchEntitySourceProperty =
             DependencyProperty.Register("SearchEntitySource", typeof(IPartnerMemberSearchEntity), typeof(PartnerMemberSearchControl), new PropertyMetadata(null));
        /// <summary>
        /// Affiche ou non la recherche étendue
        /// </summary>
        public static readonly DependencyProperty IsVisibleExtendedSearchProperty =
            DependencyProperty.Register("IsVisibleExtendedSearch", typeof(bool), typeof(PartnerMemberSearchControl), new PropertyMetadata(false));
        /// <summary>
        /// Commande du bouton de recherche étendue
        /// </summary>
        public static readonly DependencyProperty ExtendedSearchCommandProperty =
            DependencyProperty.Register("ExtendedSearchCommand", typeof(RoutedCommand), typeof(PartnerMemberSearchControl));
        /// <summary>
        /// Element sélectionné
        /// </summary>
        public static readonly DependencyProperty SelectedValueProperty =
             DependencyProperty.Register("SelectedValue", typeof(object), typeof(PartnerMemberSearchControl), new PropertyMetadata(null, SelectedValueChanged));
        /// <summary>
        /// Liste contenant les mots à colorer
        /// </summary>
        public static readonly DependencyProperty WordListProperty =
             DependencyProperty.Register("WordListProperty", typeof(IEnumerable<string>), typeof(PartnerMemberSearchControl), new PropertyMetadata(null));
        /// <summary>
        /// Chemin indiquant le nom de la propriété interne à sélectionner pour l'assigner à la valeur de la textbox
        /// </summary>
        public static readonly DependencyProperty SelectedValuePathProperty =
             DependencyProperty.Register("SelectedValuePath", typeof(string), typeof(PartnerMemberSearchControl), new PropertyMetadata(null));
        /// <summary>
        /// Chemin indiquant le nom de la propriété interne à sélectionner pour l'affichage du choix dans la textbox
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty =
             DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(PartnerMemberSearchControl), new PropertyMetadata(null));
        /// <summary>
        /// Element qui a été choisi
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
             DependencyProperty.Register("SelectedItem", typeof(object), typeof(PartnerMemberSearchControl), new PropertyMetadata(null));
        /// <summary>
        /// Objet utilisant le controle et permettant l'initialisation du cache
        /// </summary>
        public static readonly DependencyProperty TrackingObjectProperty =
             DependencyProperty.Register("TrackingObject", typeof(object), typeof(PartnerMemberSearchControl), new PropertyMetadata(null, TrackingPropertyChanged));
        /// <summary>
        /// Faire apparaître ou non un bouton de remise à nul
        /// </summary>
        public static readonly DependencyProperty CanSetNullProperty =
             DependencyProperty.Register("CanSetNull", typeof(bool), typeof(PartnerMemberSearchControl), new PropertyMetadata(false));
        /// <summary>
        /// Valeur inscrire dans la zone de saisie en tant que watermark
        /// </summary>
        public static readonly DependencyProperty WaterMarkValueProperty =
            DependencyProperty.Register("WaterMarkValue", typeof(string), typeof(PartnerMemberSearchControl), new PropertyMetadata(null));
        /// <summary>
        /// Définit le template approprié pour le controle.
        /// </summary>
        static PartnerMemberSearchControl()
        {
        	DefaultStyleKeyProperty.OverrideMetadata(typeof(PartnerMemberSearchControl), new FrameworkPropertyMetadata(typeof(PartnerMemberSearchControl)));
        }

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public PartnerMemberSearchControl()
        {
            // The interval is read once, here in the constructor, so it uses the SearchStartDelay
            // value at construction time (200 ms by default). A later change to SearchStartDelay
            // does not alter this timer. The fractional part is cut off, so 200.9 becomes 200 ms.
            changeTextTimer = new DispatcherTimer(new TimeSpan(0, 0, 0, 0, (int)SearchStartDelay), DispatcherPriority.Render,
                                                  ChangeTextTimerElapsed, Dispatcher);
            // The timer is stopped right away so it only ticks after OnKeyUp starts it.
            changeTextTimer.Stop();
            // The cache starts empty with no value, so a rollback before any TrackingObject is set
            // empties the box and sets SelectedValue to null.
            _cache = new CacheItem { Text = "", Value = null };
            // Before the first search, Tag shows the count format with zero results.
            Tag = string.Format(ResourcesBureauBase.Result_Count, 0);
            // The provider comes from the container and is stored in the dependency property.
            // SearchProviderChanged gives it, and any provider bound later in its place, the
            // OnSearchFinished handler.
            SearchProvider = UnityForBureauBase.Mgr.Resolve<IPartnerMemberSearchProvider>();
        }

        private static void SearchProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The handler moves from the old provider to the new one, so only the provider in use
            // reports to this control.
            var control = (PartnerMemberSearchControl)d;
            if (e.OldValue is IPartnerMemberSearchProvider oldProvider)
                oldProvider.OnSearchFinished -= control.SearchFinished;
            if (e.NewValue is IPartnerMemberSearchProvider newProvider)
                newProvider.OnSearchFinished += control.SearchFinished;
        }

        /// <summary>
        /// Runs for every search the provider finishes, including extended ones. It opens the
        /// popup, so _popup must already be set by OnApplyTemplate before a search can end.
        /// </summary>
        private void SearchFinished(object sender, PartnerMemberSearchProviderEventArgs args)
        {
            _popup.IsOpen = true;
            // The result count shown in Tag comes from the provider's result at the time the
            // search ends, for example "3" when three entries came back.
            Tag = string.Format(ResourcesBureauBase.Result_Count, SearchProvider.SearchResult.Count());
            IsSearchProgress = false;
        }

        /// <summary>
        /// Service provider de la recherche en cours
        /// </summary>
        public IPartnerMemberSearchProvider SearchProvider
        {
            get { return (IPartnerMemberSearchProvider)GetValue(SearchProviderProperty); }
            set { SetValue(SearchProviderProperty, value); }
        }
        /// <summary>
        /// Nombre de charactères minimales pour qu'une recherche soit valide
        /// </summary>
        public byte CharactersCount
        {
            get { return (byte)GetValue(CharactersCountProperty); }
            set { SetValue(CharactersCountProperty, value); }
        }
        /// <summary>
        /// Indique s'il la recherche se fera au sein des tiers ou des passeurs
        /// </summary>
        public PartnerMemberSearchTypes SearchType
        {
            get { return (PartnerMemberSearchTypes)GetValue(SearchTypeProperty); }
            set { SetValue(SearchTypeProperty, value); }
        }
        /// <summary>
        /// Définit le mode de recherche
        /// </summary>
        public PartnerMemberSearchPatternsEnum SearchPattern
        {
            get { return (PartnerMemberSearchPatternsEnum)GetValue(SearchPatternProperty); }
            set { SetValue(SearchPatternProperty, value); }
        }
        /// <summary>
        /// Indique s'il faut colorer le mot recherché
        /// </summary>
        public bool HighlightResult { get { return (bool)GetValue(HighlightResultProperty); } set { SetValue(HighlightResultProperty, value); } }
        /// <summary>
        /// Delai d'attente avant le démarage du service (milliseconds)
        /// </summary>
        public double SearchStartDelay { get { return (double)GetValue(SearchStartDelayProperty); } set { SetValue(SearchStartDelayProperty, value); } }
        /// <summary>
        /// Statut de fin de recherche du service
        /// </summary>
        public bool IsSearchProgress { get { return (bool)GetValue(IsSearchProgressProperty); } set { SetValue(IsSearchProgressProperty, value); } }
        /// <summary>
        /// Recherche étendue
        /// </summary>
        public IPartnerMemberSearchEntity SearchEntitySource { get { return (IPartnerMemberSearchEntity)GetValue(SearchEntitySourceProperty); } set { SetValue(SearchEntitySourceProperty, value); } }

        private void SetDeleteButtonButton()
        {
            // Before the template is applied the button is not yet known, so nothing is done here.
            // The button shows only when CanSetNull is on and a value is present.
            if (_setNullButton != null)
                if (CanSetNull && (SelectedValue != null))
                    _setNullButton.Visibility = Visibility.Visible;
                else
                    _setNullButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Affiche ou non la recherche étendue
        /// </summary>
        public bool IsVisibleExtendedSearch
        {
            get { return (bool)GetValue(IsVisibleExtendedSearchProperty); }
            set { SetValue(IsVisibleExtendedSearchProperty, value); }
        }

        /// <summary>
        /// Callback appelé lorsque la valeur sélectionnée à changer. Si la valeur envoyée à null, supprime tout le contenu de la zone de texte
        /// </summary>
        /// <param name="d">composant graphique</param>
        /// <param name="e">dépendance evènement</param>
        private static void SelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a null value clears the box. A non-null value set from outside leaves the text
            // as it is, so the displayed text can differ from the value.
            if (e.NewValue == null)
            {
                (d as PartnerMemberSearchControl).Clear();
                (d as PartnerMemberSearchControl).SetDeleteButtonButton();
            }
        }

        /// <summary>
        /// Element sélectionné
        /// </summary>
        public object SelectedValue
        {
            get { return GetValue(SelectedValueProperty); }
            set
            {
                // SetDeleteButtonButton is called here and also in the callback, because a binding
                // that changes the value does not go through this setter.
                SetValue(SelectedValueProperty, value);
                SetDeleteButtonButton();
            }
        }
        /// <summary>
        /// Liste contenant les mots à colorer
        /// </summary>
        public IEnumerable<string> WordList { get { return (IEnumerable<string>)GetValue(WordListProperty); } set { SetValue(WordListProperty, value); } }
        /// <summary>
        /// Chemin indiquant le nom de la propriété interne à sélectionner pour l'assigner à la valeur de la textbox
        /// </summary>
        public string SelectedValuePath { get { return (string)GetValue(SelectedValuePathProperty); } set { SetValue(SelectedValuePathProperty, value); } }
        /// <summary>
        /// Chemin indiquant le nom de la propriété interne à sélectionner pour l'affichage du choix dans la textbox
        /// </summary>
        public string DisplayMemberPath { get { return (string)GetValue(DisplayMemberPathProperty); } set { SetValue(DisplayMemberPathProperty, value); } }
        /// <summary>
        /// Element qui a été choisi
        /// </summary>
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }

        /// <summary>
        /// Initialisation du cache
        /// </summary>
        /// <param name="dependencyObject">Objet exploité</param>
        /// <param name="dependencyPropertyChangedEventArgs">evenement</param>
        private static void TrackingPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var control = dependencyObject as PartnerMemberSearchControl;
            if (control == null)
                return;
            if (dependencyPropertyChangedEventArgs.OldValue != dependencyPropertyChangedEventArgs.NewValue && dependencyPropertyChangedEventArgs.NewValue != null)
            {
                // A new non-null TrackingObject takes a snapshot of the current text and value.
                // Escape, Tab in the grid and the clear button all return to this snapshot.
                // Setting TrackingObject to null keeps the old snapshot.
                control._cache = new CacheItem { Text = control.Text, Value = control.SelectedValue };
                control.SetDeleteButtonButton();
            }
        }

        /// <summary>
        /// Objet utilisant le controle et permettant l'initialisation du cache
        /// </summary>
        public object TrackingObject { get { return GetValue(TrackingObjectProperty); } set { SetValue(TrackingObjectProperty, value); } }
        /// <summary>
        /// faire apparaître ou non un bouton de remise à nul
        /// </summary>
        public bool CanSetNull { get { return (bool)GetValue(CanSetNullProperty); } set { SetValue(CanSetNullProperty, value); } }

        /// <summary>
        /// Corresponds à la valeur affichée en tant que watermark dans la zone de saisie, si non déterminée la zone affichera null
        /// </summary>
        public string WaterMarkValue { get { return (string)GetValue(WaterMarkValueProperty); } set { SetValue(WaterMarkValueProperty, value); } }
        #endregion

        /// <summary>
        /// appel du template
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The grid is used without a null check, so the template must contain parts named
            // "popup" and "ResultGrid". The popup must exist before any search ends.
            _popup = Template.FindName("popup", this) as Popup;
            _grid = Template.FindName("ResultGrid", this) as DataGrid;
            _grid.SelectionChanged += GridSelectionChanged;
            _grid.KeyUp += GridKeyUp;
            _grid.PreviewKeyDown += GridPreviewKeyDown;
            _grid.MouseDoubleClick += GridMouseDoubleClick;
            _setNullButton = Template.FindName("SetNullButton", this) as Button;
            // The column names are looked up in the grid's name scope. SetGridColumns uses them
            // without a check, so both columns must be found there.
            partnerTypeNameColumn = _grid.FindName("partnerTypeNameColumn") as DataGridColumn;
            memberTypeNameColumn = _grid.FindName("memberTypeNameColumn") as DataGridColumn;

            if (_setNullButton != null)
                _setNullButton.Click += _setNullButton_Click;

            searchButton = Template.FindName("SearchButton", this) as Button;
            if (searchButton != null)
                searchButton.Click += searchButton_Click;

            _buttonLink = Template.FindName("ButtonLink", this) as NjButtonLink;
            if (_buttonLink != null)
                _buttonLink.Click += _buttonLink_Click;

            SetDeleteButtonButton();
            // Text typed after the template is applied counts as user input until a row is chosen.
            _isUserInput = true;
        }

        private void SetGridColumns()
        {
            // With no search entity set, the columns are left as they are. PerformSearch still
            // needs SearchEntitySource to be set, though.
            if (SearchEntitySource == null)
                return;

            // Any other search type leaves the columns as they are.
            if (SearchEntitySource.SearchType == PartnerMemberSearchTypes.Partner)
            {
                partnerTypeNameColumn.Visibility = Visibility.Visible;
                memberTypeNameColumn.Visibility = Visibility.Collapsed;
            }
            else if (SearchEntitySource.SearchType == PartnerMemberSearchTypes.Member)
            {
                partnerTypeNameColumn.Visibility = Visibility.Collapsed;
                memberTypeNameColumn.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Lors tu clic sur le bouton de recherche
        /// </summary>
        /// <param name="sender">Objet sender</param>
        /// <param name="e">evenement</param>
        private void searchButton_Click(object sender, RoutedEventArgs e)
        {
            // Lancement de la recherche
            PerformSearch();
        }

        /// <summary>
        /// Lors du clic sur le bouton de recherche élargie
        /// </summary>
        /// <param name="sender">Objest sender</param>
        /// <param name="e">evenement</param>
        private void _buttonLink_Click(object sender, RoutedEventArgs e)
        {
            // The extended flag stays set on the shared entity after this call, so later plain
            // searches also run with IsExtended true.
            SearchEntitySource.IsExtended = true;
            IsSearchProgress = true;
            SearchEntitySource.Value = Text;
            SearchProvider.StartSearch(SearchEntitySource);
            // SORTIE - Mise à jour de la grille
            SetGridColumns();
        }

        /// <summary>
        /// lors du clic sur le bouton de suppression
        /// </summary>
        /// <param name="sender">Objet sender</param>
        /// <param name="e">evenement</param>
        private void _setNullButton_Click(object sender, RoutedEventArgs e)
        {
            // The rollback restores the cached value before the clear, so SelectedValue ends up
            // null even when a cached value exists. The snapshot itself is kept.
            RollbackData();
            Clear();
            SelectedValue = null;
        }

        /// <summary>
        /// lors du double clic sur une ligne de la grille
        /// </summary>
        /// <param name="sender">Objet Sender</param>
        /// <param name="e">evenement</param>
        private void GridMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var grid = sender as DataGrid;
            if (grid == null)
                return;

            // The event is marked handled even when nothing is picked, so the double-click goes no
            // further up the tree.
            e.Handled = true;

            // Si la valeur sélectionnée est different de la précédente valeur selectionnée et que cette valeur n'est pas un null, alors on opère
            if (SelectedValue != grid.SelectedValue && grid.SelectedValue != null)
            {
                Clear();
                // When DisplayMemberPath is set, the property is read by reflection from the
                // item's runtime type. A missing property or a null value there throws.
                AppendText(string.IsNullOrEmpty(DisplayMemberPath) ? grid.SelectedItem.ToString() : grid.SelectedItem.GetType().GetProperty(DisplayMemberPath).GetValue(_grid.SelectedItem, null).ToString());
                SelectedValue = grid.SelectedValue;
                _popup.IsOpen = false;
                _currentText = Text;
                // The text now comes from a selection, so the next timer tick does not search on
                // it.
                _isUserInput = false;
                Focus();
            }
        }

        /// <summary>
        /// Lors de l'utilisation du bouton ENTREE lors du SelectionnerChanged
        /// </summary>
        /// <param name="sender">Objet sender</param>
        /// <param name="e">evenement</param>
        private void GridPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Si la touche Entrée n'est pas utilisée on interrompt la fonction
            if (e.Key != Key.Return)
                return;
            var grid = sender as DataGrid;
            if (grid == null)
                return;

            // Enter is consumed in the preview phase so the grid does not move to the next row
            // before the pick happens.
            e.Handled = true;

            // Si la valeur sélectionnée est different de la précédente valeur selectionnée et que cette valeur n'est pas un null, alors on opère
            if (SelectedValue != grid.SelectedValue && grid.SelectedValue != null)
            {
                Clear();
                AppendText(string.IsNullOrEmpty(DisplayMemberPath) ? grid.SelectedItem.ToString() : grid.SelectedItem.GetType().GetProperty(DisplayMemberPath).GetValue(_grid.SelectedItem, null).ToString());
                SelectedValue = grid.SelectedValue;
                _popup.IsOpen = false;
                _currentText = Text;
                _isUserInput = false;
                Focus();
            }
        }

        /// <summary>
        /// Lors de l'action clavier de haut en bas sur la grille
        /// </summary>
        /// <param name="sender">Objet sender</param>
        /// <param name="e">evenement</param>
        private void GridKeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter, arrows and Tab change the state here. Other keys released in the grid
            // keep the current input flag.
            if (e.Key != Key.Return && e.Key != Key.Down && e.Key != Key.Up && e.Key != Key.Tab)
                return;

            _isUserInput = false;

            if (e.Key == Key.Tab)
            {
                // Tab in the grid leaves without keeping the selection and goes back to the cached
                // text and value.
                RollbackData();
                _currentText = _cache.Text;

                return;
            }

            // For Enter and the arrow keys, the current text becomes the reference, so it no
            // longer counts as typed.
            e.Handled = true;
            _currentText = Text;
        }

        /// <summary>
        /// Lors du changement de sélection, la saisie n'est plus considérée comme une saisie utilisateur
        /// </summary>
        /// <param name="sender">Objet sender</param>
        /// <param name="e">evenement</param>
        private void GridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var grid = sender as DataGrid;
            if (grid == null || grid.SelectedItem == null)
                return;

            // Moving through the rows marks the text as not typed, which stops the timer from
            // searching.
            _isUserInput = false;
        }
        /// <summary>
        /// Lors de l'action d'un touche enfoncée sur la textbox
        /// </summary>
        /// <param name="e">evenement</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                IsSearchProgress = false;
                // Tab ends any running search so its results do not reopen the popup after the
                // focus has left.
                SearchProvider.StopSearch();

                // si la recherche est arrêter en cours de route, il ne faut pas oublier de mettre à jour la source pour ne pas perdre la donnée entrée
                var expression = GetBindingExpression(TextBox.TextProperty);
                if (expression != null)
                    expression.UpdateSource();

                MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                _popup.IsOpen = false;
                return;
            }

            if (e.Key == Key.Return)
            {
                // Enter is kept from the TextBox here; OnKeyUp decides whether to search on it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lors de l'action d'une touche relachée sur la textbox
        /// </summary>
        /// <param name="e">evenement</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Each key release restarts the wait, so the search only fires once typing has paused
            // for the whole delay.
            changeTextTimer.Stop();

            // Si la touche ENTREE est current et que le focus n'est pas sur la grille, alors on exécute une recherche
            if (e.Key == Key.Return && !_grid.IsFocused && _isUserInput)
            {
                PerformSearch();
                return;
            }

            // Si la touche Escape est enfoncée
            if (e.Key == Key.Escape)
            {
                RollbackData();
                return;
            }

            // Si la touche flèche bas est relachée
            if (e.Key == Key.Down)
            {
                // et que la grille contient des items
                if (_grid.Items.Count > 0)
                {
                    // on sélectionne le 1er item
                    _grid.SelectedIndex = 0;
                    // données un focus supplémentaire sur la ligne selectionnée
                    var row = (DataGridRow)_grid.ItemContainerGenerator.ContainerFromIndex(0);
                    row.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
                // A Down key release always returns early, so it neither restarts the timer nor
                // changes the highlight words.
                e.Handled = true;
                return;
            }

            // Text that still equals the last chosen display text counts as not typed, so the
            // timer tick after a selection does not search again; any edit away from it makes the
            // next tick search.
            _isUserInput = !Text.Equals(_currentText);

            // Démarre le timer
            changeTextTimer.Start();

            // SORTIE - pour l'action de coloration du texte trouvé
            WordList = SplitText(Text);
        }

        /// <summary>
        /// Découpe du texte
        /// </summary>
        /// <param name="textToSplit">Chaine de caractère à découper</param>
        /// <returns>liste de mot issues de la chaine en paramètre</returns>
        private List<string> SplitText(string textToSplit)
        {
            // Splitting is on single spaces only. Empty pieces from doubled spaces are removed,
            // and so are lone dashes. For example "a  - b" gives ["a","b"].
            var list = textToSplit.Split(' ').ToList();

            var splittext =
                list.Where(searchString => !string.IsNullOrEmpty(searchString) && searchString != "-").ToList();

            return splittext;
        }

        /// <summary>
        /// Callback sur le timer
        /// </summary>
        /// <param name="sender">Objet sender</param>
        /// <param name="eventArgs">evenement</param>
        private void ChangeTextTimerElapsed(object sender, EventArgs eventArgs)
        {
            changeTextTimer.Stop();
            // The search runs only when the delay passes with at least CharactersCount characters
            // typed by the user. With the default of 3, "ab" never searches and "abc" does. Text
            // that came from picking a row is skipped.
            if (string.IsNullOrEmpty(Text) || Text.Length < CharactersCount || !_isUserInput)
            {
                return;
            }
            PerformSearch();
        }

        /// <summary>
        /// Execute la rechercher et synchronise la grille
        /// </summary>
        private void PerformSearch()
        {
            IsSearchProgress = true;
            // Each call reuses the same entity and overwrites its Value with the current text.
            SearchEntitySource.Value = Text;
            SearchProvider.StartSearch(SearchEntitySource);
            // The columns are set right after the start call. The popup itself only opens when
            // OnSearchFinished is raised.
            SetGridColumns();
        }

        /// <summary>
        /// Remise à zero des informations une fois les propriétés sélectionnées
        /// </summary>
        private void RollbackData()
        {
            IsSearchProgress = false;
            SearchProvider.StopSearch();
            _popup.IsOpen = false;
            // Setting the cached value comes before clearing. When the cached value is null, the
            // callback already clears the text before the cached text is written back.
            SelectedValue = _cache.Value;
            Clear();

            AppendText(_cache.Text);
        }
    }
}
