/*
 * Code-behind for a dialog that edits a digital-signature case file, with a signers grid, a
 * copy-recipients grid and fixed fields. On load it hooks both view-model collections, validates
 * copy recipients and numbers every tab stop. Fixed controls named "...StaticTabStop" come first,
 * then each grid's cells row by row, each grid followed by its add button. A click on a control
 * wired to control_OnClick marks the numbering stale, so the next grid focus redoes it, and turns
 * on handling of signer list changes. When a row is added, the last row is selected and its name
 * editor is focused once the dispatcher is idle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Views
{
    public partial class ClientDigitalSignatureCaseFileDialogView : UserControl
    {
        /// <summary>
        /// Set by control_OnClick and cleared at the end of SetAllTabStopIndices; while it is true,
        /// each GotFocus on a grid renumbers all tab stops.
        /// </summary>
        private bool refreshTabIndices = false;
        
        #region Ctor

        public ClientDigitalSignatureCaseFileDialogView() {
            InitializeComponent();
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Moves keyboard focus one step forward, then focuses the first descendant named
        /// "PART_Editor" inside the newly focused element so typing goes straight into the cell
        /// editor. Returns the newly focused element, or null when nothing was focused or the move
        /// failed.
        /// </summary>
        private UIElement MoveTableFocus() {
            var moveTarget = Keyboard.FocusedElement as UIElement;
            var moveResult = moveTarget != null && moveTarget.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            if (moveResult) {
                moveTarget = Keyboard.FocusedElement as UIElement;
                if (moveTarget != null) {
                    var focusTarget = FindVisualChild<FrameworkElement>(moveTarget,
                        x => x.Name == "PART_Editor");
                    if (focusTarget != null && focusTarget.Focusable) {
                        focusTarget.Focus();
                    }
                }

                return moveTarget;
            }

            return null;
        }
        
        /// <summary>
        /// Walks up the visual tree one parent at a time and returns the nearest ancestor of type T
        /// that passes itemIsOk, or any T when itemIsOk is null.
        /// </summary>
        private static T FindVisualParent<T>(DependencyObject depObj, Func<T, bool> itemIsOk = null) where T: DependencyObject {
            var parentDepObj = VisualTreeHelper.GetParent(depObj);
            if (parentDepObj != null && parentDepObj is T) {
                if (itemIsOk == null || itemIsOk((T) parentDepObj))
                    return (T) parentDepObj;
            }

            return FindVisualParent(parentDepObj, itemIsOk);
        }
        
        /// <summary>
        /// Depth-first, pre-order search: each child is tested before its own descendants, and the
        /// first match in that order is returned; returns null when no descendant matches.
        /// </summary>
        private static T FindVisualChild<T>(DependencyObject depObj, Func<T, bool> itemIsOk = null) where T: DependencyObject {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++) {
                var child = VisualTreeHelper.GetChild(depObj, i);
                if (child != null && child is T) {
                    if (itemIsOk == null || itemIsOk((T) child))
                        return (T) child;
                }

                var result = FindVisualChild(child, itemIsOk);
                if (result != null) {
                    return result;
                }
            }

            return null;
        }
       
        /// <summary>
        /// Collects every matching descendant in the same depth-first pre-order as FindVisualChild,
        /// so the list follows visual tree order; OnCollectionChanged relies on that order to pick
        /// the last editors.
        /// </summary>
        private static IEnumerable<DependencyObject> FindVisualChildren<T>(DependencyObject depObj, Func<T, bool> itemIsOk = null) where T: DependencyObject {
            var items = new List<DependencyObject>();
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++) {
                var child = VisualTreeHelper.GetChild(depObj, i);
                if (child != null && child is T) {
                    if (itemIsOk == null || itemIsOk((T) child)) {
                        items.Add(child);
                    }
                }

                var result = FindVisualChildren(child, itemIsOk);
                items.AddRange(result);
            }

            return items;
        }
        
        /// <summary>
        /// Numbers tab stops from 0: fixed fields in tree order, then signer cells, the add-signer
        /// button, copy-recipient cells and the add-copy-recipient button, each block starting
        /// where the previous one ended.
        /// </summary>
        private void SetAllTabStopIndices() {
            var globalCount = 0;
            
            var dependancyObjectTabStopTargets = FindVisualChildren<FrameworkElement>(RootControl,
                x => x.Name.EndsWith("StaticTabStop"));
            
            // Each element found here is cast to Control, so an element whose name ends in
            // "StaticTabStop" must be a Control.
            foreach (DependencyObject dependancyObjectTabStopTarget in dependancyObjectTabStopTargets) {
                ((Control) dependancyObjectTabStopTarget).TabIndex = globalCount++;
            }

            // The order of fields in this list sets the column order within a row; the
            // copy-recipient grid has no Ssn or roles column, so its list is shorter.
            globalCount = SetTabStopIndices(gridControlSigners,
                new List<TabIndexTarget>() {
                    TabIndexTarget.Name,
                    TabIndexTarget.Ssn,
                    TabIndexTarget.Email,
                    TabIndexTarget.SignerRoles,
                    TabIndexTarget.Selected
                }, globalCount);

            btn_addSigner.TabIndex = globalCount++;

            globalCount = SetTabStopIndices(gridControlCopyRecipients,
                new List<TabIndexTarget>() {
                    TabIndexTarget.Name,
                    TabIndexTarget.Email,
                    TabIndexTarget.Selected
                }, globalCount);
            
            btn_addCopyRecipient.TabIndex = globalCount++;

            refreshTabIndices = false;
        }
        
        /// <summary>
        /// Starts a counter at zero for each entry of targets, then numbers the grid's controls. A
        /// field's counter is how many controls of that field were already numbered, which serves
        /// as their row.
        /// </summary>
        private int SetTabStopIndices(DependencyObject obj, List<TabIndexTarget> targets, int currTabStopIndex) {
            var controlCount = new int[targets.Count];
            for (var i = 0; i < controlCount.Length; i++) {
                controlCount[i] = 0;
            }
            
            return RecSetTabStopIndices(obj, controlCount, targets, currTabStopIndex);
        }
        
        // Hvordan uregnes index:
        // Rækkens index gangene med antal feltetyper, plus feltetypens index
        private int RecSetTabStopIndices(DependencyObject currObj, int[] controlCount, List<TabIndexTarget> targets, int currTabStopIndex) {
            // Every control in this grid, at any depth, is offset from the same start index,
            // because children receive startCurrTabStopIndex rather than the running value. For
            // example, with the five signer fields and a start of 10, the second Email editor
            // found has controlCount[Email] = 1 and targetIndex 2, so its TabIndex is 10 + 1 * 5 +
            // 2 = 17.
            var startCurrTabStopIndex = currTabStopIndex;
            
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(currObj); i++) {
                var item = VisualTreeHelper.GetChild(currObj, i);
                if (item is Control) {
                    var control = (Control)item;
                    // Only named controls count. The resolved field must be one of targets, since
                    // its position in that list is used as an array index.
                    if (control.Name.Length > 0) {
                        var targetEnum = ResolveTargetByName(control.Name);
                        if (targetEnum != TabIndexTarget.NoTarget) {
                            var targetIndex = targets.IndexOf(targetEnum);
                            control.TabIndex = startCurrTabStopIndex + ResolveTabIndexByTargetIndex(controlCount, targetIndex);
                            controlCount[targetIndex]++;
                            currTabStopIndex++;
                        }
                    }
                }

                currTabStopIndex += RecSetTabStopIndices(item, controlCount, targets, startCurrTabStopIndex);
            }

            return currTabStopIndex;
        }
        
        /// <summary>
        /// Row times field count plus column: with 3 fields, row 2 column 1 gives 2 * 3 + 1 = 7.
        /// </summary>
        private int ResolveTabIndexByTargetIndex(int[] controlCount, int targetIndex) {
            return controlCount[targetIndex] * controlCount.Length + targetIndex;
        }

        /// <summary>
        /// Checks run in order and match substrings, so a name containing both "Name" and "Email"
        /// resolves to Name, and "depObjSignerName" resolves through "Name".
        /// </summary>
        private TabIndexTarget ResolveTargetByName(string name) {
            if (name.Contains("Name")) return TabIndexTarget.Name;
            if (name.Contains("Ssn")) return TabIndexTarget.Ssn;
            if (name.Contains("Email")) return TabIndexTarget.Email;
            if (name.Contains("Roles")) return TabIndexTarget.SignerRoles;
            if (name.Contains("Selected")) return TabIndexTarget.Selected;
            return TabIndexTarget.NoTarget;
        }
        
        /// <summary>
        /// Maps a visual element inside the grid to its row handle and makes that row the selected
        /// item.
        /// </summary>
        private void SetSelectedRow(GridControl gridControl, DependencyObject depObj) {
            var rowHandle = gridControl.View.GetRowHandleByTreeElement(depObj);
            gridControl.SelectedItem = gridControl.GetRow(rowHandle);
        }
        
        private void SetSelectedRow(GridControl gridControl, Int32 rowHandle) {
            gridControl.SelectedItem = gridControl.GetRow(rowHandle);
        }
        
        /// <summary>
        /// Runs for both view-model collections; the sender's type picks the grid and the name of
        /// the editor to focus. Selects the last visible row, then queues the focus work at
        /// ApplicationIdle so the new row's editors exist in the visual tree before they are
        /// searched.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            String txbFocusName = String.Empty;
            GridControl targetControl = null;
            
            try {
                if (sender is ObservableCollection<Model.IDigitalSignatureSignerModel>)
                {
                    txbFocusName = "depObjSignerName";
                    targetControl = gridControlSigners;
                    
                    // Stays true from a case file type selection until the next control_OnClick,
                    // so signer changes in that window neither select nor focus anything.
                    if (IgnoreCollectionChanged)
                    {
                        // If just changing type in combobox
                        return;
                    }
                } 
                else if (sender is ObservableCollection<Model.IDigitalSignatureCopyRecipientModel>)
                {
                    txbFocusName = "depObjCopyRecipientName";
                    targetControl = gridControlCopyRecipients;
                }

                // Set selected row in GridControl
                SetSelectedRow(targetControl, targetControl.GetRowHandleByVisibleIndex(targetControl.VisibleRowCount - 1));
                
                // Select ComboBox
                Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ApplicationIdle, (ThreadStart) delegate {
                    // Finds all elements with the chosen name in tree order, so the new row's
                    // editors are expected at the end of the list.
                    var comboboxSigners = FindVisualChildren<FrameworkElement>(targetControl, 
                            x => x.Name == txbFocusName)
                        .ToList();
                    
                    // We need to call Text, which is second last, then call setter property actively
                    if (comboboxSigners.ElementAtOrDefault(comboboxSigners.Count() - 2) is FrameworkElement fe) {
                        fe.BringIntoView();

                        fe.Focus();
                    }
                    
                    if (comboboxSigners.LastOrDefault() is FrameworkElement feLast) {
                        // Activate property, so the value is sent back to model
                        feLast.BringIntoView();
                        feLast.Focus();
                    }
                });
            } catch (Exception) {
                // Any exception raised before the dispatcher call, such as targetControl staying
                // null for another collection type, ends the handler without effect.
                return;
            }
        }
        
        #endregion

        #region Eventhandlers
        
        /// <summary>
        /// Marks signer list changes to be ignored, so changing the case file type does not pull
        /// focus into the signers grid; control_OnClick turns handling back on.
        /// </summary>
        private void Cmb_caseFileTypeStaticTabStop_OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            IgnoreCollectionChanged = true;
        }

        /// <summary>
        /// Replaces the grid's own Tab handling: focus moves to the next element and its cell
        /// editor, and the row holding the new focus becomes selected. Marking the event handled
        /// stops the default Tab move from also running.
        /// </summary>
        private void TableView_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Tab) {
                var movedTarget = MoveTableFocus();
                var parentGridControl = FindVisualParent<GridControl>(((TableView) sender));
                SetSelectedRow(parentGridControl, movedTarget);
                e.Handled = true;
            }
        }

        private void UIElement_OnPreviewKeyDown(object sender, KeyEventArgs e) {
            // Enter advances focus like Tab, but the event is not marked handled, so the key still
            // reaches other handlers.
            if (e.Key == Key.Return) {
                // Focus next element
                var moveTarget = Keyboard.FocusedElement as UIElement;
                moveTarget.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// The first completion is skipped, because suspendScrollIntoView starts true, unless the
        /// copy-recipient expander has loaded first. Later completions scroll the case file type
        /// combo box into view.
        /// </summary>
        private void Timeline_OnCompleted(object sender, EventArgs e) {
            if (suspendScrollIntoView) {
                suspendScrollIntoView = false;
                return;
            }

            cmb_caseFileTypeStaticTabStop?.BringIntoView();
        }
        
        #endregion

        #region GUI Events
        
        /// <summary>
        /// Starts true and is cleared either by the first Timeline_OnCompleted or by the
        /// copy-recipient expander loading.
        /// </summary>
        private bool suspendScrollIntoView = true;
        
        /// <summary>
        /// Starts true, so signer list changes are ignored until control_OnClick sets it false; a
        /// case file type selection sets it true again.
        /// </summary>
        private bool IgnoreCollectionChanged = true;
        
        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            // Subscriptions and copy-recipient validation happen only when the DataContext is the
            // dialog's view model; tab numbering runs either way.
            if (DataContext != null && DataContext is ClientDigitalSignatureCaseFileDialogVM instance) {
                instance.DigitalSignatureSignerModelListB.Value.CollectionChanged += OnCollectionChanged;
                instance.DigitalSignatureCopyRecipientModelListB.Value.CollectionChanged += OnCollectionChanged;

                instance.ValidateCopyRecipients();
            }
            
            // Cell navigation lets focus move between the cells of a signer row instead of whole
            // rows.
            gridControlSigners.View.NavigationStyle = GridViewNavigationStyle.Cell;
            // Set all elements of type Control, to have tabindices incrementing
            SetAllTabStopIndices();
        }
        
        /// <summary>
        /// A click on any control wired here marks tab numbering stale and lets the next signer
        /// list change select and focus the new row.
        /// </summary>
        private void control_OnClick(object sender, RoutedEventArgs e) {
            refreshTabIndices = true;
            IgnoreCollectionChanged = false;
        }
        
        private void GridControl_OnGotFocus(object sender, RoutedEventArgs e)
        {
            if (refreshTabIndices) {
                SetAllTabStopIndices();
            }
        }
        
        private void DepObj_copyRecipientExpander_OnLoaded(object sender, RoutedEventArgs e) {
            suspendScrollIntoView = false;
        }
        
        /// <summary>
        /// The chosen signer's person fills the row: a company name goes into Name with an empty
        /// Surname, otherwise first and last names are used. Email falls back from the signer's own
        /// email to the person's Email, then Email2, then EmailInvoice, and the last is taken even
        /// if empty. Phone goes Phone1, Phone2, then Phone3, with the same rule.
        /// </summary>
        private void DepObjSignerName_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var comboBoxEdit = (DevExpress.Xpf.Editors.ComboBoxEdit)sender;
            if (comboBoxEdit.EditValue is DigitalSignatureSigner signer) {
                var cellData = comboBoxEdit.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
                var signerModel = cellData.RowData.Row as Model.Impl.DigitalSignatureSignerModel;
                if (String.IsNullOrEmpty(signer.Person.CompanyName)) {
                    signerModel.NameB.Value = signer.Person.FirstName;
                    signerModel.SurnameB.Value = signer.Person.LastName;
                } else {
                    signerModel.NameB.Value = signer.Person.CompanyName;
                    signerModel.SurnameB.Value = String.Empty;
                }

                // Email
                if (String.IsNullOrEmpty(signer.Email)) {
                    signerModel.EmailB.Value = !String.IsNullOrEmpty(signer.Person.Email)
                        ? signer.Person.Email
                        : !String.IsNullOrEmpty(signer.Person.Email2)
                            ? signer.Person.Email2
                            : signer.Person.EmailInvoice;
                } else {
                    signerModel.EmailB.Value = signer.Email;
                }

                // PhoneNumber
                if (String.IsNullOrEmpty(signer.Person.Phone1)) {
                    signerModel.PhoneNumberB.Value = !String.IsNullOrEmpty(signer.Person.Phone2)
                        ? signer.Person.Phone2
                        : signer.Person.Phone3;
                } else {
                    signerModel.PhoneNumberB.Value = signer.Person.Phone1;
                }
            }
        }
        
        /// <summary>
        /// Uses the same name and email rules as the signer handler, but the copy-recipient row
        /// gets no phone number; this combo box also holds DigitalSignatureSigner items.
        /// </summary>
        private void DepObjCopyRecipientName_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var comboBoxEdit = (DevExpress.Xpf.Editors.ComboBoxEdit)sender;
            if (comboBoxEdit.EditValue is DigitalSignatureSigner signer) {
                var cellData = comboBoxEdit.DataContext as DevExpress.Xpf.Grid.EditGridCellData;
                var copyRecipientModel = cellData.RowData.Row as Model.Impl.DigitalSignatureCopyRecipientModel;
                if (String.IsNullOrEmpty(signer.Person.CompanyName)) {
                    copyRecipientModel.NameB.Value = signer.Person.FirstName;
                    copyRecipientModel.SurnameB.Value = signer.Person.LastName;
                } else {
                    copyRecipientModel.NameB.Value = signer.Person.CompanyName;
                    copyRecipientModel.SurnameB.Value = String.Empty;
                }

                if (String.IsNullOrEmpty(signer.Email)) {
                    copyRecipientModel.EmailB.Value = !String.IsNullOrEmpty(signer.Person.Email)
                        ? signer.Person.Email
                        : !String.IsNullOrEmpty(signer.Person.Email2)
                            ? signer.Person.Email2
                            : signer.Person.EmailInvoice;
                } else {
                    copyRecipientModel.EmailB.Value = signer.Email;
                }
            }
        }

        /// <summary>
        /// Fills the case file name from the chosen template's subject, except for the template
        /// titled "Standardskabelon", which clears it.
        /// </summary>
        private void cmb_messageTemplateStaticTabStop_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            var messageTemplateComboBox = (Base.GalreVel.NjComboBox)sender;
            if (messageTemplateComboBox.SelectedValue is Model.SmartSignMessageTemplate selectedTemplate) {
                if (selectedTemplate.Title == "Standardskabelon") {
                    txb_caseFileNameStaticTabStop.Text = "";
                } else {
                    txb_caseFileNameStaticTabStop.Text = selectedTemplate.Subject;
                }
            }
        }
        
        private void Email_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e) {
            e.IsValid = true;
            if (e.Value != null && e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) {
                e.IsValid = false;
                var emailRegEx = @"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}$";
                var regexItem = new Regex(emailRegEx);
                if(regexItem.IsMatch(e.Value.ToString())) {
                    e.IsValid = true;
                }
            }
        }
        #endregion
    }
}
