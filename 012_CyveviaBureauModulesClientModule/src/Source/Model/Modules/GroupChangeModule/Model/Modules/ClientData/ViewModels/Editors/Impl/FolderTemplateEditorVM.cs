using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl {
    /// <summary>
    /// Sets the folder structure (folder template) of each client.
    /// </summary>
    internal class FolderTemplateEditorVM : EditorVM, IFolderTemplateEditorVM {
        private readonly ISetupConfigurator configurator;
        private List<FolderTemplateSlim> folderTemplateSlimList;

        public FolderTemplateEditorVM(ISetupConfigurator configurator) : base(EditorType.General) {
            this.configurator = configurator;
            Client = new Person();
        }

        /// <summary>
        /// Placeholder whose FolderTemplateFk the view binds to the chosen template.
        /// </summary>
        public Person Client { get; set; }

        /// <summary>
        /// The templates to choose from, read once on first use.
        /// </summary>
        public List<FolderTemplateSlim> FolderTemplateSlimList {
            get { return folderTemplateSlimList ?? (folderTemplateSlimList = GetListOfFolderTemplates()); }
        }

        private List<FolderTemplateSlim> GetListOfFolderTemplates() {
            using (var facade = configurator.Resolve<IAdminDataFacade>()) {
                return facade.GetFolderTemplates().OrderBy(x => x.Name).Select(x => new FolderTemplateSlim { Id = x.Id, Name = x.Name }).ToList();
            }
        }

        /// <summary>
        /// Outside a test run the client's folder template is overwritten; no choice clears it.
        /// </summary>
        public override string Decorate(Person person, bool isTestRun) {
            if (!isTestRun) {
                person.FolderTemplateFk = Client.FolderTemplateFk;
            }

            return null;
        }

        public class FolderTemplateSlim {
            public int Id { get; set; }
            public string Name { get; set; }
        }
    }
}
