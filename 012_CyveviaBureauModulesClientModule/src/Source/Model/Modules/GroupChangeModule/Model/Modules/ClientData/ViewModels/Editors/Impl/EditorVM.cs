using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl
{
    /// <summary>
    /// Base of the group change editors. An editor is valid until it says otherwise.
    /// </summary>
    public abstract class EditorVM : NotificationObject, IEditorVM
    {
        protected EditorVM(EditorType editorType)
        {
            EditorType = editorType;
            ISetupConfigurator configurator = BinderFactory.CreateBasicConfigurator();
            TextB = configurator.Create<string>();
            NewValueB = configurator.Create<object>();
            IsValidB = configurator.Create(true);
        }

        public EditorType EditorType { get; private set; }

        public IBoundProperty<string> TextB { get; private set; }

        public IBoundProperty<object> NewValueB { get; private set; }

        public IBoundProperty<bool> IsValidB { get; private set; }


        /// <summary>
        /// Called when the editor is taken into use; clears the previous value.
        /// </summary>
        public virtual void Init()
        {
            NewValueB.Value = null;
        }

        public abstract string Decorate(Person person, bool isTestRun);
    }
}
