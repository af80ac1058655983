/*
 * Keeps the editors of a client group change split between an idle list, which offers editors to
 * pick, and a used list, which holds the editors applied to each selected client. The UsedEditors
 * CollectionChanged handler keeps the two lists apart. Adding an editor to the used list removes
 * it from the idle list. Removing it puts it back into the idle list at a sorted position.
 * LoadEditors fills the idle list with built-in field editors sorted by text, then a custom-fields
 * header stub, then the custom field editors by SortOrder with "~" separator stubs between them.
 * ApplyChange passes the used editors to the apply task for one client at a time.
 */
using System.Collections.Specialized;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Impl
{
    internal class ClientDataChangeManagerVM : IClientDataChangeManagerVM, IGroupChangeManager
    {
        private readonly IApplyChangesTask applyChangesTask;

        public ClientDataChangeManagerVM( ISetupConfigurator configurator )
        {
            IdleEditors = new ObservableCollection<IEditorVM>();
            UsedEditors = new ObservableCollection<IEditorVM>();

            // The handler is attached before LoadEditors runs, so any change Refresh makes to
            // UsedEditors already updates the idle list.
            UsedEditors.CollectionChanged += UsedEditorCollectionChanged;

            AddEditorCommand = configurator.CreateWaitCursorCommand( AddEditor, () => EditorToAddB.Value != null );
            SetIdleCommand = configurator.CreateCommand<IEditorVM>( SetEditorIdle );
            EditorToAddB = configurator.Create<IEditorVM>();

            applyChangesTask = configurator.Resolve<IApplyChangesTask>();

            LoadEditors( configurator );
        }

        public ObservableCollection<IEditorVM> IdleEditors
        {
            get;
            private set;
        }

        public ObservableCollection<IEditorVM> UsedEditors
        {
            get;
            private set;
        }

        public IBoundProperty<IEditorVM> EditorToAddB
        {
            get;
            private set;
        }

        public System.Windows.Input.ICommand AddEditorCommand
        {
            get;
            private set;
        }

        public System.Windows.Input.ICommand SetIdleCommand
        {
            get;
            private set;
        }

        private void AddEditor()
        {
            // While a Solitary editor is in use, nothing else can be added.
            if( UsedEditors.Any( x => x.EditorType == EditorType.Solitary ) )
            {
                return;
            }

            EditorToAddB.Value.Init();

            if( EditorToAddB.Value.EditorType == EditorType.Solitary )
            {
                // Adding a Solitary editor first empties the used list. Each removal fires the
                // handler, which returns that editor to the idle list.
                while( UsedEditors.Any() )
                {
                    UsedEditors.RemoveAt( 0 );
                }
            }

            // The insert fires the handler, which removes the new editor from the idle list.
            UsedEditors.Insert( 0, EditorToAddB.Value );
        }

        private void SetEditorIdle( IEditorVM editor )
        {
            UsedEditors.Remove( editor );
        }

        public void ApplyChange( ISelectedClientVM selectedClientVM, bool isTestRun, out List<Cyvevia.Base.Entities.IntegrationCheckingResultEntity> guids )
        {
            applyChangesTask.Do( selectedClientVM, UsedEditors, isTestRun,out guids );
        }

        public bool CanApplyChange()
        {
            // An empty used list, or one with no valid editor, returns false.
            return UsedEditors.Any( x => x.IsValidB.Value );
        }

        private void LoadEditors( ISetupConfigurator configurator )
        {
            IdleEditors.Clear();

            foreach( var editor in configurator.Resolve<ISetupFieldEditorsTask>().GetInitialValues().OrderBy( x => x.TextB.Value ) )
            {
                IdleEditors.Add( editor );
            }

            var customFieldsEditors = new List<IEditorVM>();

            configurator.Resolve<ISetupCustomFieldsTask>().Refresh( customFieldsEditors, UsedEditors );

            if( customFieldsEditors.Any() )
            {
                // The header stub gets SortOrder 0, so a returning custom field lands after it
                // when GetEditorSortIndex places it.
                var editor = configurator.Container.Resolve<ICustomFieldEditorVM>( new ParameterOverride( "editorType", EditorType.Stub ) );

                editor.SortOrder = 0;
                editor.TextB.Value = String.Format( "{0}:", ResourcesClientModule.Custom_Fields );

                IdleEditors.Add( editor );

                // Set after each field that is not year-bound. The next year-bound field then gets
                // a "~" stub before it, and the flag resets. For example, A (not bound), B
                // (bound), C (bound), D (not bound), E (bound) gives A, ~, B, C, D, ~, E.
                var yearSeparator = false;

                foreach( var customFieldEditor in customFieldsEditors.OfType<ICustomFieldEditorVM>().OrderBy( x => x.SortOrder ) )
                {
                    if( customFieldEditor.IsYearBound )
                    {
                        if( yearSeparator )
                        {
                            yearSeparator = false;

                            editor = configurator.Container.Resolve<ICustomFieldEditorVM>( new ParameterOverride( "editorType", EditorType.Stub ) );

                            editor.SortOrder = 1000;
                            editor.TextB.Value = "~";

                            IdleEditors.Add( editor );
                        }
                    }
                    else
                    {
                        yearSeparator = true;
                    }

                    IdleEditors.Add( customFieldEditor );
                }
            }
        }

        private void UsedEditorCollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            if( e.NewItems != null )
            {
                e.NewItems.Cast<IEditorVM>().ToList().ForEach( x =>
                {
                    // The check makes re-adding an editor that is not in the idle list harmless.
                    if( !IdleEditors.Contains( x ) ) return;

                    IdleEditors.Remove( x );
                } );
            }

            if( e.OldItems != null)
            {
                e.OldItems.Cast<IEditorVM>().ToList().ForEach( x =>
                {
                    // The check prevents a duplicate when an editor is already idle.
                    if( IdleEditors.Contains( x ) ) return;

                    IdleEditors.Insert( GetEditorSortIndex( IdleEditors, x ), x );
                } );
            }
        }

        private int GetEditorSortIndex( IList<IEditorVM> editors, IEditorVM editor )
        {
            // A custom field editor skips past every non-custom editor and every custom editor
            // with a smaller SortOrder. Any other editor skips non-custom editors whose text sorts
            // before it, ignoring case, and stops at the first custom editor. With idle =
            // [Address, Phone, header(0), F1(5), F2(9)], a custom field with SortOrder 7 goes to
            // index 4, and "Email" goes to index 1.
            var predicate = editor is ICustomFieldEditorVM ? new Func<IEditorVM, bool>( x =>
            {
                var field = x as ICustomFieldEditorVM;
                return ( field == null || field.SortOrder < ( (ICustomFieldEditorVM)editor ).SortOrder );
            } ) : x => !( x is ICustomFieldEditorVM ) && String.Compare( editor.TextB.Value, x.TextB.Value, true ) > 0;

            var index = 0;
            while( ( index < editors.Count ) && predicate( editors[index] ) )
            {
                index++;
            }

            return index;
        }
    }
}
