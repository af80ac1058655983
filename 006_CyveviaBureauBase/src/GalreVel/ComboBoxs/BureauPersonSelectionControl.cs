/*
 * Provides an editable combo box for looking up and picking a person by typing at least three
 * characters and then searching within an office, a personal set, or everyone. Search is started
 * by Enter, the search button or the three link buttons found in the control template; each of
 * these ends in SearchCommandExecute. SearchCommandExecute loads a candidate list into the shared
 * searchableItems field, filters it by the typed text and shows up to 50 matches. PersonTypeId
 * decides which lists are loaded and which lookups run. PersonId and PersonFullName put a name
 * into the template's text box, and OrgPersonId is the value that Escape or an empty result falls
 * back to.
 */
namespace Cyvevia.Bureau.Base.GalreVel.ComboBoxs
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Linq;
    using System.Collections.Generic;

    using Enums;
    using Cyvevia.Bureau.Data.Enums;
    using Cyvevia.Base.Commands.Impl;
    using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities;
    using Cyvevia.Bureau.Base.Tasks;
    using Cyvevia.Bureau.Data.Entities.Impl;

    public class BureauPersonSelectionControl : ComboBox
    {
        /// <summary>
        /// Candidate list for the active filter, shared by the search methods; null means nothing
        /// is loaded, and SearchCommandExecute then closes the drop-down instead of filtering.
        /// </summary>
        IEnumerable<SlimPerson> searchableItems = null;
        /// <summary>
        /// The field names end in "ChangedProperty", but each property is registered under its
        /// plain name, such as "PersonTypeId", and XAML bindings must use those registered names.
        /// </summary>
        public static readonly DependencyProperty PersonTypeIdChangedProperty = DependencyProperty.Register("PersonTypeId", typeof(int?), typeof(BureauPersonSelectionControl), new UIPropertyMetadata());
        public static readonly DependencyProperty ItemsSourceProviderProperty = DependencyProperty.Register("ItemsSourceProvider", typeof(Func<IEnumerable<ISearchableEntity>>), typeof(BureauPersonSelectionControl), new UIPropertyMetadata());
        /// <summary>
        /// Only PersonId and PersonFullName have change callbacks; the other properties are read
        /// when a search or lookup runs.
        /// </summary>
        public static readonly DependencyProperty PersonIdChangedProperty = DependencyProperty.Register("PersonId", typeof(int?), typeof(BureauPersonSelectionControl), new UIPropertyMetadata(null, PersonIdChanged));
        public static readonly DependencyProperty ExcludePersonIdChangedProperty = DependencyProperty.Register("ExcludePersonId", typeof(int?), typeof(BureauPersonSelectionControl), new UIPropertyMetadata());
        public static readonly DependencyProperty AdministratorOfficeIdProperty = DependencyProperty.Register("AdministratorOfficeId", typeof(int), typeof(BureauPersonSelectionControl), new UIPropertyMetadata());
        public static readonly DependencyProperty AdministratorIdProperty = DependencyProperty.Register("AdministratorId", typeof(int), typeof(BureauPersonSelectionControl), new UIPropertyMetadata());
        public static readonly DependencyProperty SelectedPersonFullNameProperty = DependencyProperty.Register("PersonFullName", typeof(string), typeof(BureauPersonSelectionControl), new UIPropertyMetadata(null, PerosonFullNameChanged));
        /// <summary>
        /// Value restored by Escape in OnKeyUp, and copied into PersonId when a search returns no
        /// items.
        /// </summary>
        public static readonly DependencyProperty OrgPersonIdChangedProperty = DependencyProperty.Register("OrgPersonId", typeof(int?), typeof(BureauPersonSelectionControl), new UIPropertyMetadata());


        public BureauPersonSelectionControl()
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            // The pack URI is built from the running assembly's name, so the theme is looked up in
            // whichever assembly contains this control.
            resourceDictionary.Source = new Uri("/" + this.GetType().Assembly.GetName().Name + ";component/GalreVel/ComboBoxs/Themes/BureauPersonSelectionControl.xaml", UriKind.Relative);
            this.Resources = resourceDictionary;
            // Built-in text search is turned off so that typing does not auto-select items;
            // matching is done by the search code instead.
            IsTextSearchEnabled = false;
            // Items show their Name and SelectedValue is their Id, so PersonId, OrgPersonId and
            // SelectedValue are all person ids.
            this.DisplayMemberPath = "Name";
            this.SelectedValuePath = "Id";
            SearchCmd = new DelegateCommand<SystemFilterEnum>(SearchCommandExecute, CanSearch);
            // At construction, dependency properties still have their defaults unless already set,
            // so PersonTypeId is null and GetOfficeSearchableItems falls through to its final
            // all-persons branch.
            searchableItems = GetOfficeSearchableItems(AdministratorOfficeId);
            foreach (var item in searchableItems)
            {
                // These items go into Items directly; SearchCommandExecute later clears Items
                // before setting ItemsSource, because WPF does not allow ItemsSource while Items
                // holds entries.
                this.Items.Add(item);
            }
            // Reset so a later search loads its own list rather than reusing the initial one.
            this.searchableItems = null;
        }

        #region Properties
        /// <summary>
        /// Gets or sets SearchCmd
        /// </summary>
        public ICommand SearchCmd { get; set; }
        /// <summary>
        /// Gets or sets ItemsSourceProvider
        /// </summary>
        public Func<IEnumerable<ISearchableEntity>> ItemsSourceProvider
        {
            get { return GetValue(ItemsSourceProviderProperty) as Func<IEnumerable<ISearchableEntity>>; }
            set { SetValue(ItemsSourceProviderProperty, value); }
        }

        public int? PersonTypeId
        {
            get { return GetValue(PersonTypeIdChangedProperty) as int?; }
            set { SetValue(PersonTypeIdChangedProperty, value); }
        }

        public string PersonFullName
        {
            get { return GetValue(SelectedPersonFullNameProperty) as string; }
            set { SetValue(SelectedPersonFullNameProperty, value); }
        }

        public int? PersonId
        {
            get { return GetValue(PersonIdChangedProperty) as int?; }
            set { SetValue(PersonIdChangedProperty, value); }
        }

        public int? ExcludePersonId
        {
            get { return GetValue(ExcludePersonIdChangedProperty) as int?; }
            set { SetValue(ExcludePersonIdChangedProperty, value); }
        }

        public int AdministratorOfficeId
        {
            get { return (int)GetValue(AdministratorOfficeIdProperty); }
            set { SetValue(AdministratorOfficeIdProperty, value); }
        }
        public int AdministratorId
        {
            get { return (int)GetValue(AdministratorIdProperty); }
            set { SetValue(AdministratorIdProperty, value); }
        }
        public int? OrgPersonId
        {
            get { return GetValue(OrgPersonIdChangedProperty) as int?; }
            set { SetValue(OrgPersonIdChangedProperty, value); }
        }
        #endregion Properties

        /// <summary>
        /// Changed callback for <see cref="PersonFullName"/> property.
        /// </summary>
        private static void PerosonFullNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Writes a non-empty name straight into the template's text box; a null or empty value
            // leaves the current text unchanged.
            var ctl = d as BureauPersonSelectionControl;
            var fullName = e.NewValue as string;
            if (!string.IsNullOrEmpty(fullName) && ctl != null)
            {
                var tb = ctl.Template.FindName("PART_EditableTextBox", ctl) as TextBox;
                if (tb != null)
                {
                    tb.Text = fullName;
                }
            }
        }

        private static void PersonIdChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
        {
            var control = d as BureauPersonSelectionControl;
            // Only a non-null id triggers a lookup; setting PersonId to null leaves the shown text
            // as it is.
            var personId = e.NewValue as int?;

            if (personId.HasValue && control!=null)
            {
                var person = (SlimPerson)null;
                // Only Administrator and Client types are looked up; for Official or no type,
                // person stays null and nothing changes.
                if (control.PersonTypeId == (int)PersonTypeEnum.Administrator && control.PersonTypeId.HasValue)
                {
                    person = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().GetAdministrator(personId.Value);
                }
                else if (control.PersonTypeId == (int)PersonTypeEnum.Client && control.PersonTypeId.HasValue)
                {
                    person = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().GetClient(personId.Value);
                }
                if (person != null)
                {
                    var tb = control.Template.FindName("PART_EditableTextBox", control) as TextBox;
                    if (tb != null)
                    {
                        tb.Text = person.Name;
                        // When the text box exists, PersonFullName is not updated.
                        return;
                    }
                    // Reached only before the template is applied; OnApplyTemplate later copies
                    // PersonFullName into the text box if it is still empty.
                    control.PersonFullName = person.Name;
                }
            }
        }

        public override void OnApplyTemplate()
        {

            base.OnApplyTemplate();

            var tb = Template.FindName("PART_EditableTextBox", this) as TextBox;
            if (tb != null)
            {
                // Enter in the text box runs the same command as the search button, always with
                // the main-office filter.
                var inputBindingEnter = new KeyBinding() { Command = SearchCmd, CommandParameter = SystemFilterEnum.MyMainOffice, Key = Key.Return };
                tb.InputBindings.Add(inputBindingEnter);

                // Covers names set through PersonId or PersonFullName before the text box existed.
                if (string.IsNullOrEmpty(tb.Text) && !string.IsNullOrEmpty(PersonFullName))
                {
                    tb.Text = PersonFullName;
                }
                tb.Tag = this.Tag;
            }
            var btnSearch = Template.FindName("btnSearch", this) as Cyvevia.Bureau.Base.GalreVel.Buttons.IconButtons.NjIconButtonSearch;
            if (btnSearch != null)
            {
                btnSearch.Command = SearchCmd;
                btnSearch.CommandParameter = SystemFilterEnum.MyMainOffice;
            }

            var NjButtonSearchAll = Template.FindName("PART_SearchAllLinkBtn", this) as Cyvevia.Base.GalreVel.Buttons.NjButtonLink;
            if (NjButtonSearchAll != null)
            {
                // Each link button clears searchableItems and runs one filter: All, MyClients or
                // MyMainOffice.
                NjButtonSearchAll.Click += new RoutedEventHandler(lnkBtnSearchAll_Click);
            }

            var NjButtonSearchOffice = Template.FindName("PART_SearchOfficeLinkBtn", this) as Cyvevia.Base.GalreVel.Buttons.NjButtonLink;
            if (NjButtonSearchOffice != null)
            {
                NjButtonSearchOffice.Click += new RoutedEventHandler(lnkBtnSearchOffice_Click);
                // The click handler passes MyMainOffice itself, so this CommandParameter is not
                // what picks the filter.
                NjButtonSearchOffice.CommandParameter = SystemFilterEnum.MyMainOffice;
            }

            var NjButtonSearchMine = Template.FindName("PART_SearchMineLinkBtn", this) as Cyvevia.Base.GalreVel.Buttons.NjButtonLink;
            if (NjButtonSearchMine != null)
            {
                NjButtonSearchMine.Click += new RoutedEventHandler(lnkBtnSearchMine_Click);
            }
        }

        /// <summary>
        /// Hendlen når der klikkes på søg alle
        /// </summary>
        private void lnkBtnSearchAll_Click(object sender, RoutedEventArgs e)
        {
            // Clearing first means that, if the text is shorter than three characters, no list is
            // reloaded and the search closes the drop-down rather than showing the old list.
            searchableItems = null;
            SearchCommandExecute(SystemFilterEnum.All);

        }
        /// <summary>
        /// Handlen når der klikkes på søg mine
        /// </summary>
        private void lnkBtnSearchMine_Click(object sender, RoutedEventArgs e)
        {
            searchableItems = null;
            SearchCommandExecute(SystemFilterEnum.MyClients);

        }
        /// <summary>
        /// Handlen når der klikkes på søg kontor
        /// </summary>
        private void lnkBtnSearchOffice_Click(object sender, RoutedEventArgs e)
        {
            searchableItems = null;
            SearchCommandExecute(SystemFilterEnum.MyMainOffice);
        }

        /// <summary>
        /// Sets the Enable properties on link buttons
        /// </summary>
        private void SetEnablepropertiesOnLinkButtons(bool isEnableLnkBtnSearchAll,
            bool isEnableLnkBtnSearchMyOffice, bool isEnableLnkBtnSearchMyClients)
        {
            // The link of the filter just used is disabled and the other two are enabled; for
            // example, an office search passes (true, false, true), which disables only the office
            // link.
            var NjButtonSearchAll = Template.FindName("PART_SearchAllLinkBtn", this) as Cyvevia.Base.GalreVel.Buttons.NjButtonLink;
            if (NjButtonSearchAll != null)
            {
                NjButtonSearchAll.IsEnabled = isEnableLnkBtnSearchAll;
            }

            var NjButtonSearchOffice = Template.FindName("PART_SearchOfficeLinkBtn", this) as Cyvevia.Base.GalreVel.Buttons.NjButtonLink;
            if (NjButtonSearchOffice != null)
            {
                NjButtonSearchOffice.IsEnabled = isEnableLnkBtnSearchMyOffice;
            }

            var NjButtonSearchMine = Template.FindName("PART_SearchMineLinkBtn", this) as Cyvevia.Base.GalreVel.Buttons.NjButtonLink;
            if (NjButtonSearchMine != null)
            {
                NjButtonSearchMine.IsEnabled = isEnableLnkBtnSearchMyClients;
            }
        }

        /// <summary>
        /// Determines if Command can execute
        /// </summary>
        private bool CanSearch(SystemFilterEnum systemFilterEnum)
        {
            var tb = Template.FindName("PART_EditableTextBox", this) as TextBox;
            if (tb != null)
            {
                // Requires at least three characters: "ab" gives false and "abc" gives true. This
                // threshold matches the one in SearchCommandExecute.
                if (tb.Text.Length > 2)
                {
                    return true;
                }
            }
            return false;
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape rolls the selection back to OrgPersonId, matched by Id, and then restores
                // the text from a fresh lookup of that person.
                this.SelectedValue = OrgPersonId;
                if (OrgPersonId != null)
                {
                    var person = (SlimPerson)null;
                    // As in PersonIdChanged, only Administrator and Client types are looked up, so
                    // for other types only SelectedValue is reset.
                    if (PersonTypeId == (int)PersonTypeEnum.Administrator && PersonTypeId.HasValue)
                    {
                        person = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().GetAdministrator(OrgPersonId.Value);
                    }
                    else if (PersonTypeId == (int)PersonTypeEnum.Client && PersonTypeId.HasValue)
                    {
                        person = UnityForBureauBase.Mgr.Resolve<IGetPersonsTask>().GetClient(OrgPersonId.Value);
                    }

                    if (person != null)
                    {
                        var tb = Template.FindName("PART_EditableTextBox", this) as TextBox;
                        if (tb != null)
                        {
                            tb.Text = person.Name;
                        }
                    }
                }
            }
        }

        private void SearchCommandExecute(SystemFilterEnum systemFilterEnum)
        {
            TextBox textBox;
            {
                textBox = Template.FindName("PART_EditableTextBox", this) as TextBox;
                // Empty text returns early, so the focus and caret handling at the end of the
                // method is skipped.
                if (string.IsNullOrEmpty(textBox.Text))
                {
                    return;
                }
                var searchString = textBox.Text;
                textBox.AutoWordSelection = false;

                // Two or fewer characters keep whatever is in searchableItems; after a link click
                // that is null, and the drop-down closes below.
                if (searchString.Length > 2)
                {
                    // Each filter loads its list through PersonTypeId, then disables its own link
                    // button so the active filter cannot be re-chosen.
                    if (systemFilterEnum == SystemFilterEnum.MyMainOffice)
                    {
                        searchableItems = GetOfficeSearchableItems(AdministratorOfficeId);
                        SetEnablepropertiesOnLinkButtons(true, false, true);
                    }
                    else if (systemFilterEnum == SystemFilterEnum.All)
                    {
                        searchableItems = GetAllSearchableItems();
                        SetEnablepropertiesOnLinkButtons(false, true, true);
                    }
                    else if (systemFilterEnum == SystemFilterEnum.MyClients)
                    {
                        searchableItems = GetMineSearchableItems();
                        SetEnablepropertiesOnLinkButtons(true, true, false);
                    }
                }

                // Filtering runs only when the caret is not at position zero.
                if (textBox.SelectionStart != 0 || searchString.Length == 0)
                {
                    if (searchableItems != null)
                    {
                        if (!string.IsNullOrEmpty(searchString) && searchString.Count() >= 3 && searchableItems != null)
                        {
                            // Case-insensitive substring match on Name, SSN or ClientNumber,
                            // skipping null SSN and ClientNumber, limited to the first 50 in list
                            // order; for example, "BER" matches a Name of "Anna Berg".
                            var searchablePersonEntities = searchableItems.Where(x => (x.Name.ToLower().Contains(searchString.ToLower())) || (x.SSN != null && x.SSN.ToLower().Contains(searchString.ToLower()) || x.ClientNumber!=null && x.ClientNumber.ToLower().Contains(searchString.ToLower()))).Take(50).ToList<SlimPerson>();

                            // A null ItemsSource means the items added in the constructor are
                            // still in Items, and they must be cleared before ItemsSource is
                            // assigned.
                            if (this.ItemsSource == null)
                            {
                                this.Items.Clear();
                            }
                            this.ItemsSource = searchablePersonEntities;

                            // If the text is empty at this point, it is refilled with the only
                            // match's name when exactly one matched, and otherwise with the typed
                            // search string.
                            if (string.IsNullOrEmpty(textBox.Text))
                            {
                                if (searchablePersonEntities.Count == 1)
                                {
                                    textBox.Text = searchablePersonEntities[0].Name;
                                }
                                if (string.IsNullOrEmpty(textBox.Text))
                                {
                                    textBox.Text = searchString;
                                }
                            }
                            // With no matches, the selection falls back to OrgPersonId, and
                            // SelectedValue is only overwritten when nothing is selected.
                            if (!this.HasItems)
                            {
                                this.PersonId = this.OrgPersonId;
                                if (this.SelectedValue == null)
                                {
                                    this.SelectedValue = this.OrgPersonId;
                                }
                            }
                        }

                        // The drop-down opens whenever a list is loaded, even if fewer than three
                        // characters were typed and no filtering took place.
                        this.IsDropDownOpen = true;
                    }
                    else
                    {
                        this.IsDropDownOpen = false;
                    }
                }
                else
                {
                    this.IsDropDownOpen = false;
                }
            }
            // Focus returns to the text box with the caret at the end, so the user can keep typing
            // after a search.
            textBox.Focus();
            textBox.SelectionStart = textBox.Text.Length;
        }

        private IEnumerable<SlimPerson> GetOfficeSearchableItems(int adminOfficeId)
        {
            // Dispatches on PersonTypeId: clients exclude ExcludePersonId, officials and the
            // fallback also receive AdministratorId, and any other or null type gets every person
            // in the office.
            if (PersonTypeId == (int)PersonTypeEnum.Administrator && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetOfficeAdminsSearchableEntities(adminOfficeId);
            }
            else if (PersonTypeId == (int)PersonTypeEnum.Client && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetOfficeClientsSearchableEntities(adminOfficeId, ExcludePersonId);
            }
            else if (PersonTypeId == (int)PersonTypeEnum.Official && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetOfficeOfficialsSearchableEntities(adminOfficeId, AdministratorId);
            }
            return PersonSearchableEntities.GetOfficeAllPersonsSearchableEntities(adminOfficeId, AdministratorId);
        }

        private IEnumerable<SlimPerson> GetAllSearchableItems()
        {
            // Same dispatch as the office lookup but without an office; the fallback returns every
            // person.
            if (PersonTypeId == (int)PersonTypeEnum.Administrator && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetAllAdminsSearchableEntities(null);
            }
            else if (PersonTypeId == (int)PersonTypeEnum.Client && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetAllClientsSearchableEntities(null, ExcludePersonId);
            }
            else if (PersonTypeId == (int)PersonTypeEnum.Official && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetAllOfficialsSearchableEntities(null);
            }
            return PersonSearchableEntities.GetAllPersons();
        }
        private IEnumerable<SlimPerson> GetMineSearchableItems()
        {
            if (PersonTypeId == (int)PersonTypeEnum.Administrator && PersonTypeId.HasValue)
            {
                // For administrators the "mine" filter returns the same list as the "all" filter.
                return PersonSearchableEntities.GetAllAdminsSearchableEntities(null);
            }
            else if (PersonTypeId == (int)PersonTypeEnum.Client && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetMyClientsSearchableEntities(null, ExcludePersonId);
            }
            else if (PersonTypeId == (int)PersonTypeEnum.Official && PersonTypeId.HasValue)
            {
                return PersonSearchableEntities.GetMyOfficialsSearchableEntities(null, AdministratorId);
            }
            // With no matching type, the result is the persons tied to AdministratorId.
            return PersonSearchableEntities.GetMyAllPersonsSearchableEntities(AdministratorId);
        }
        private IEnumerable<SlimPerson> GetAllPersons()
        {
            return PersonSearchableEntities.GetAllPersons();
        }

        private void searchAll_Click(object sender, RoutedEventArgs e)
        {
            {
                // Shows name-only matches directly in Items, up to 50, reloading the full list for
                // three or more characters and dropping it for fewer.
                var textBox = Template.FindName("PART_EditableTextBox", this) as TextBox;
                if (textBox != null)
                {
                    if (textBox.Text.Length > 2)
                    {
                        searchableItems = GetAllSearchableItems();
                    }
                    if (textBox.Text.Length < 3)
                    {
                        searchableItems = null;
                    }
                    // Same caret rule as SearchCommandExecute: filtering happens only when the
                    // caret is past the start or the text is empty.
                    if (textBox.SelectionStart != 0 || textBox.Text.Length == 0)
                    {
                        if (searchableItems != null)
                        {
                            this.Items.Clear();
                            if (!string.IsNullOrEmpty(textBox.Text) && textBox.Text.Count() >= 3 && searchableItems != null)
                            {
                                var searchablePersonEntities = searchableItems.Where(x => x.Name.ToLower().Contains(textBox.Text.ToLower())).Take(50).ToList<SlimPerson>();

                                foreach (var slimPerson in searchablePersonEntities)
                                {

                                    // Repeats the Where check per item and skips null entries
                                    // before adding each match to Items.
                                    if (slimPerson != null && slimPerson.Name.ToLower().Contains(textBox.Text.ToLower()))
                                    {
                                        var foundPartOfText = slimPerson.Name.Substring(textBox.Text.Length);
                                        this.Items.Add(slimPerson);
                                    }
                                }

                            }
                        }
                    }
                }
              
            }
        }
    }
}
