/*
 * Applies an editor whose effect on each person comes from outside: the caller assigns Action, and
 * Decorate passes it the person and the current NewValueB value. The constructor creates
 * SourceTypeB through a basic configurator; nothing here reads it.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System;
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl
{
    internal class NjReferenceComboEditorVM : EditorVM, INjReferenceComboEditorVM
    {
        #region ctor
        public NjReferenceComboEditorVM()
            : base(EditorType.General)
        {
            ISetupConfigurator setupConfigurator = BinderFactory.CreateBasicConfigurator();
            SourceTypeB = setupConfigurator.Create<ComboBoxType>();
        }
        #endregion

        #region public props
        public IBoundProperty<ComboBoxType> SourceTypeB { get; private set; }

        /// <summary>
        /// Receives the person first and the unconverted NewValueB.Value second, once per person on
        /// a real run.
        /// </summary>
        public Action<Person, Object> Action { get; set; }
        #endregion

        #region public methods
        public override string Decorate(Person person, Boolean isTestRun)
        {
            // A test run leaves the person untouched; a real one throws if Action was never
            // assigned.
            if (!isTestRun)
            {
                Action(person, NewValueB.Value);
            }
            return null;
        }
        #endregion
    }
}
