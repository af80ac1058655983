using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    /// <summary>
    /// Editor of one or more plain values (text, flag, date) that its Action writes into a client.
    /// </summary>
    internal class SimpleValuesEditorVM : EditorVM, ISimpleValuesEditorVM {

        public SimpleValuesEditorVM(EditorType editorType = EditorType.General) : base(editorType) { }

        public IList<object> Values { get; set; }

        public Action<Person, IList<object>> Action { get; set; }

        /// <summary>
        /// A test run leaves the client unchanged.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                Action(person, Values);
            }

            return null;
        }
    }
}
