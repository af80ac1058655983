/*
 * View-model contract for a dialog that shows or edits one communication. Bound properties carry
 * its title, text, type, person, start date and selected tags. Init takes a CommunicationModel,
 * and Init_Edit takes a Person together with one. ApplySelectedTagsBToCommunicationObject receives
 * its IBureauDbContext from the caller instead of holding one. Plain id lists record documents
 * removed and contact persons added or removed, alongside a command for creating an activity.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    public interface ICommunicationDialogVM
        : IOkCancelCommands, ICanRequestClose, ICommunicationObjectBase
    {
        void Init(CommunicationModel communicationItem);
        void Init_Edit(Person person, CommunicationModel communication);
        void ApplySelectedTagsBToCommunicationObject(IBureauDbContext context);
        Person Client { get; set; }

        IBoundProperty<string> HeaderTextB { get; set; }

        IBoundProperty<string> TitleB { get; set; }
        IBoundCollection<CommunicationType> CommunicationTypesB { get; set; }

        IBoundProperty<string> CommunicationTextB { get; set; }

        IBoundProperty<int> CommunicationTypeFkB { get; set; }

        IBoundProperty<int> PersonFkB { get; set; }
        IBoundProperty<DateTime> StartDateB { get; set; }

        /// <summary>
        /// Hvorvidt TextBoxen med CC og BCC adresser synes; ellers ikke.
        /// </summary>
        IBoundProperty<Visibility> IsVisibleToCcBccFieldsB { get; set; }
        IBoundProperty<bool> IsTextFieldReadOnlyB { get; set; }
        IBoundProperty<bool> IsAlterableB { get; set; }
        bool OkClicked { get; set; }
        /// <summary>
        /// Unlike the B-suffixed bound members, these lists and OkClicked are plain properties that
        /// are read and replaced directly.
        /// </summary>
        IList<int> RemovedDocumentIds { get; set; }
        IList<int> AddedContactPersonIds { get; set; }
        IList<int> RemovedContactPersonIds { get; set; }

        IBoundCollection<ItemTag> SelectedTagsB { get; set; }

        void SetSelectedAdmin(int adminId);

        IBoundProperty<bool> CanCreateActivityB { get; set; }

        ICommand CreateActivityCommand { get; set; }
    }
}
