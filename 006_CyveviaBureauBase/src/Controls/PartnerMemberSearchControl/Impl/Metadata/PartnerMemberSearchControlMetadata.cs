/*
 * Lists, as string constants, the names of members of a search control. These include lower-case
 * and underscore-prefixed names, dependency property field names ending in Property, plain
 * property names, names ending in Changed, and method and handler names. Every constant's value is
 * the same text as its own name. Sixteen of the plain property names also get a PropertyPath
 * getter, and a nested class does the same for the Value and Text names. A WPF binding resolves
 * such a path by name when it runs, so a value that matches no property on the source gives a
 * failed binding, not a compile error.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl.Metadata
{
    public static class PartnerMemberSearchControlMetadata
    {
        /// <summary>
        /// These names keep their lower-case or underscore spelling as written, and none of them
        /// has a PropertyPath getter below.
        /// </summary>
        public const string changeTextTimer = "changeTextTimer";
        public const string _isUserInput = "_isUserInput";
        public const string _popup = "_popup";
        public const string _grid = "_grid";
        public const string _currentText = "_currentText";
        public const string _cache = "_cache";
        public const string _setNullButton = "_setNullButton";
        public const string searchButton = "searchButton";
        public const string _buttonLink = "_buttonLink";
        public const string partnerTypeNameColumn = "partnerTypeNameColumn";
        public const string memberTypeNameColumn = "memberTypeNameColumn";
        /// <summary>
        /// From here most names come in pairs, the field name ending in Property followed by the
        /// property name; the path getters below are built only from the second name of a pair.
        /// </summary>
        public const string SearchProviderProperty = "SearchProviderProperty";
        public const string SearchProvider = "SearchProvider";
        public const string CharactersCountProperty = "CharactersCountProperty";
        public const string CharactersCount = "CharactersCount";
        public const string SearchTypeProperty = "SearchTypeProperty";
        public const string SearchType = "SearchType";
        public const string SearchPatternProperty = "SearchPatternProperty";
        public const string SearchPattern = "SearchPattern";
        public const string HighlightResultProperty = "HighlightResultProperty";
        public const string HighlightResult = "HighlightResult";
        public const string SearchStartDelayProperty = "SearchStartDelayProperty";
        public const string SearchStartDelay = "SearchStartDelay";
        public const string IsSearchProgressProperty = "IsSearchProgressProperty";
        public const string IsSearchProgress = "IsSearchProgress";
        public const string SearchEntitySourceProperty = "SearchEntitySourceProperty";
        public const string SearchEntitySource = "SearchEntitySource";
        /// <summary>
        /// SetDeleteButtonButton stands alone, with no Property twin and no path.
        /// </summary>
        public const string SetDeleteButtonButton = "SetDeleteButtonButton";
        public const string IsVisibleExtendedSearchProperty = "IsVisibleExtendedSearchProperty";
        public const string IsVisibleExtendedSearch = "IsVisibleExtendedSearch";
        /// <summary>
        /// ExtendedSearchCommandProperty has no matching plain-name constant, so no path exists for
        /// that command either.
        /// </summary>
        public const string ExtendedSearchCommandProperty = "ExtendedSearchCommandProperty";
        public const string SelectedValueProperty = "SelectedValueProperty";
        /// <summary>
        /// SelectedValueChanged sits between the field and property names; SelectedValue itself
        /// gets no PropertyPath getter below, unlike most plain names here.
        /// </summary>
        public const string SelectedValueChanged = "SelectedValueChanged";
        public const string SelectedValue = "SelectedValue";
        public const string WordListProperty = "WordListProperty";
        public const string WordList = "WordList";
        public const string SelectedValuePathProperty = "SelectedValuePathProperty";
        public const string SelectedValuePath = "SelectedValuePath";
        public const string DisplayMemberPathProperty = "DisplayMemberPathProperty";
        public const string DisplayMemberPath = "DisplayMemberPath";
        public const string SelectedItemProperty = "SelectedItemProperty";
        public const string SelectedItem = "SelectedItem";
        public const string TrackingObjectProperty = "TrackingObjectProperty";
        /// <summary>
        /// TrackingPropertyChanged uses a different word from its neighbours TrackingObjectProperty
        /// and TrackingObject; the text is kept exactly as spelled.
        /// </summary>
        public const string TrackingPropertyChanged = "TrackingPropertyChanged";
        public const string TrackingObject = "TrackingObject";
        public const string CanSetNullProperty = "CanSetNullProperty";
        public const string CanSetNull = "CanSetNull";
        public const string WaterMarkValueProperty = "WaterMarkValueProperty";
        public const string WaterMarkValue = "WaterMarkValue";
        /// <summary>
        /// Method and handler names follow; like the underscore names above, none of them gets a
        /// PropertyPath.
        /// </summary>
        public const string OnApplyTemplate = "OnApplyTemplate";
        public const string SetGridColumns = "SetGridColumns";
        public const string searchButton_Click = "searchButton_Click";
        public const string _buttonLink_Click = "_buttonLink_Click";
        public const string _setNullButton_Click = "_setNullButton_Click";
        public const string GridMouseDoubleClick = "GridMouseDoubleClick";
        public const string GridPreviewKeyDown = "GridPreviewKeyDown";
        public const string GridKeyUp = "GridKeyUp";
        public const string GridSelectionChanged = "GridSelectionChanged";
        public const string OnKeyDown = "OnKeyDown";
        public const string OnKeyUp = "OnKeyUp";
        public const string SplitText = "SplitText";
        public const string ChangeTextTimerElapsed = "ChangeTextTimerElapsed";
        public const string PerformSearch = "PerformSearch";
        public const string RollbackData = "RollbackData";

        /// <summary>
        /// Each getter below returns a new PropertyPath on every read, so two reads give two
        /// distinct objects describing the same one-segment path.
        /// </summary>
        public static PropertyPath SearchProviderPath
        {
            get
            {
                return new PropertyPath(SearchProvider);
            }
        }
        public static PropertyPath CharactersCountPath
        {
            get
            {
                return new PropertyPath(CharactersCount);
            }
        }
        public static PropertyPath SearchTypePath
        {
            get
            {
                return new PropertyPath(SearchType);
            }
        }
        public static PropertyPath SearchPatternPath
        {
            get
            {
                return new PropertyPath(SearchPattern);
            }
        }
        public static PropertyPath HighlightResultPath
        {
            get
            {
                return new PropertyPath(HighlightResult);
            }
        }
        public static PropertyPath SearchStartDelayPath
        {
            get
            {
                return new PropertyPath(SearchStartDelay);
            }
        }
        public static PropertyPath IsSearchProgressPath
        {
            get
            {
                return new PropertyPath(IsSearchProgress);
            }
        }
        public static PropertyPath SearchEntitySourcePath
        {
            get
            {
                return new PropertyPath(SearchEntitySource);
            }
        }
        public static PropertyPath IsVisibleExtendedSearchPath
        {
            get
            {
                return new PropertyPath(IsVisibleExtendedSearch);
            }
        }
        public static PropertyPath WordListPath
        {
            get
            {
                return new PropertyPath(WordList);
            }
        }
        /// <summary>
        /// The path is built from the text SelectedValuePath, so it addresses the property of that
        /// name, not whatever path string that property holds.
        /// </summary>
        public static PropertyPath SelectedValuePathPath
        {
            get
            {
                return new PropertyPath(SelectedValuePath);
            }
        }
        /// <summary>
        /// Likewise this addresses the DisplayMemberPath property itself, not the member path
        /// stored in it.
        /// </summary>
        public static PropertyPath DisplayMemberPathPath
        {
            get
            {
                return new PropertyPath(DisplayMemberPath);
            }
        }
        public static PropertyPath SelectedItemPath
        {
            get
            {
                return new PropertyPath(SelectedItem);
            }
        }
        public static PropertyPath TrackingObjectPath
        {
            get
            {
                return new PropertyPath(TrackingObject);
            }
        }
        public static PropertyPath CanSetNullPath
        {
            get
            {
                return new PropertyPath(CanSetNull);
            }
        }
        public static PropertyPath WaterMarkValuePath
        {
            get
            {
                return new PropertyPath(WaterMarkValue);
            }
        }

        /// <summary>
        /// Nested names for a cache item's Value and Text members, each with its own path getter;
        /// they are separate from the outer _cache constant, which has no path.
        /// </summary>
        public static class CacheItemMetadata
        {
            public const string Value = "Value";
            public const string Text = "Text";

            public static PropertyPath ValuePath
            {
                get
                {
                    return new PropertyPath(Value);
                }
            }
            public static PropertyPath TextPath
            {
                get
                {
                    return new PropertyPath(Text);
                }
            }
        }
    }
}
