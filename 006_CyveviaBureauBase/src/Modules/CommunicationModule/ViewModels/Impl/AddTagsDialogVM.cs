/*
 * Backs the add-tags dialog. The constructor decides once whether tags are in use, loads the tag
 * list only in that case, and preselects the first e-mail address. OK only asks for the dialog to
 * close, so the caller reads SelectedTagIds and SelectedEMailType after it closes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    /// <summary>
    /// Lets the user pick tags and which e-mail address (first, second or both) they are meant for.
    /// Tags are offered only when the setting turns them on and the package version has them.
    /// </summary>
    public class AddTagsDialogVM : IAddTagsDialogVM, IOkCommand, ICanRequestClose
    {
        private readonly bool isTagsBeingUsed;

        public AddTagsDialogVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            // A missing or unparsable setting leaves the flag false, as TryParse does on failure.
            bool.TryParse(appServices.GetSetting(null, SettingKeys.IsTagsBeingUsed), out isTagsBeingUsed);
            isTagsBeingUsed = isTagsBeingUsed && BureauGeneralVersionSettings.AreTagsAvailable;

            // Both collections exist even when tags are off, so bindings never meet null; they
            // just stay empty.
            AvailableTags = new ObservableCollection<ItemTag>();
            SelectedTags = new ObservableCollection<ItemTag>();
            if (isTagsBeingUsed)
            {
                // The context lives only for this read; the loaded tags outlive it.
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    AvailableTags = new ObservableCollection<ItemTag>(context.ItemTags.OrderBy(x => x.Name).ToList());
                }
            }

            SelectedEMailTypeB = configurator.Create<EMailType>();
            SelectedEMailTypeB.Value = EMailType.Email1;
            OkCommand = configurator.CreateCommand(OKCommandExecute);
        }

        public ObservableCollection<ItemTag> AvailableTags { get; set; }
        public ObservableCollection<ItemTag> SelectedTags { get; set; }
        public IBoundProperty<EMailType> SelectedEMailTypeB { get; set; }

        public bool IsTagsBeingUsed
        {
            get { return isTagsBeingUsed; }
        }

        public int[] SelectedTagIds
        {
            // A tag picked twice yields its id only once.
            get { return SelectedTags.Select(x => x.Id).Distinct().ToArray(); }
        }

        public EMailType SelectedEMailType
        {
            get { return SelectedEMailTypeB.Value; }
        }

        public ICommand OkCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        private void OKCommandExecute()
        {
            CloseRequest?.Invoke(this, new EventArgs());
        }
    }
}
