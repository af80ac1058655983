/*
 * Editor whose change is supplied from outside: on a real run, Decorate hands the person and the
 * CheckOptions list to the Action delegate and returns the delegate's message.
 */
using Cyvevia.Base.Services.DialogService.Resources.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    internal class CheckOptionsEditorVM : EditorVM, ICheckOptionsEditorVM {

        public CheckOptionsEditorVM(EditorType editorType = EditorType.General) : base(editorType) { }

        public IList<ICheckOption> CheckOptions { get; set; }

        public Func<Person, IList<ICheckOption>, string> Action { get; set; }

        /// <summary>
        /// Action must be set before a non-test run. Test runs never call it and return no message.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                return Action(person, CheckOptions);
            }

            return null;
        }
    }
}
