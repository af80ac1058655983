using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    /// <summary>
    /// Dialog for a new or an edited communication. OK on a new one stores it for the client with
    /// the added contact persons; OK on an edited one writes the fields onto the caller's tracked
    /// communication, which the caller saves.
    /// </summary>
    public class CommunicationDialogVM : ICommunicationDialogVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        private readonly ICommunicationHelperService communicationHelper;

        public CommunicationDialogVM(ISetupConfigurator configurator, IAppServices appServices, ICommunicationHelperService communicationHelper)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            this.communicationHelper = communicationHelper;

            HeaderTextB = configurator.Create<string>();
            TitleB = configurator.Create<string>();
            CommunicationTypesB = configurator.CreateCollection<CommunicationType>();
            CommunicationTextB = configurator.Create<string>();
            CommunicationTypeFkB = configurator.Create<int>();
            PersonFkB = configurator.Create<int>();
            StartDateB = configurator.Create<DateTime>();
            StartDateB.Value = DateTime.Now;
            IsVisibleToCcBccFieldsB = configurator.Create<Visibility>();
            IsTextFieldReadOnlyB = configurator.Create<bool>();
            IsAlterableB = configurator.Create<bool>();
            IsAlterableB.Value = true;
            SelectedAdminB = configurator.Create<int>();
            SelectedTagsB = configurator.CreateCollection<ItemTag>();
            CanCreateActivityB = configurator.Create<bool>();

            RemovedDocumentIds = new List<int>();
            AddedContactPersonIds = new List<int>();
            RemovedContactPersonIds = new List<int>();

            OkCommand = configurator.CreateCommand(OKCommandExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute);
        }

        public Communication CommunicationObject { get; set; }
        public Person Client { get; set; }

        public IBoundProperty<string> HeaderTextB { get; set; }
        public IBoundProperty<string> TitleB { get; set; }
        public IBoundCollection<CommunicationType> CommunicationTypesB { get; set; }
        public IBoundProperty<string> CommunicationTextB { get; set; }
        public IBoundProperty<int> CommunicationTypeFkB { get; set; }
        public IBoundProperty<int> PersonFkB { get; set; }
        public IBoundProperty<DateTime> StartDateB { get; set; }
        public IBoundProperty<Visibility> IsVisibleToCcBccFieldsB { get; set; }
        public IBoundProperty<bool> IsTextFieldReadOnlyB { get; set; }
        public IBoundProperty<bool> IsAlterableB { get; set; }
        public IBoundProperty<int> SelectedAdminB { get; set; }
        public IBoundCollection<ItemTag> SelectedTagsB { get; set; }
        public IBoundProperty<bool> CanCreateActivityB { get; set; }

        public bool OkClicked { get; set; }
        public IList<int> RemovedDocumentIds { get; set; }
        public IList<int> AddedContactPersonIds { get; set; }
        public IList<int> RemovedContactPersonIds { get; set; }

        public ICommand CreateActivityCommand { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        public void Init(CommunicationModel communicationItem)
        {
            var communication = communicationItem.CommunicationObject;
            CommunicationObject = communication;

            communicationHelper.GetCommunicationTypeName(communication, communicationItem);
            HeaderTextB.Value = communicationItem.CommunicationTypeName;
            if (!CommunicationTypesB.Value.Any(x => x.Id == communication.CommunicationTypeFk))
            {
                var communicationType = communication.CommunicationType ?? communicationHelper.GetCommunicationTypeNameById(communication.CommunicationTypeFk);
                if (communicationType != null)
                    CommunicationTypesB.Value.Add(communicationType);
            }

            CommunicationTypeFkB.Value = communication.CommunicationTypeFk;
            TitleB.Value = communication.Title;
            CommunicationTextB.Value = communication.Text;
            StartDateB.Value = communication.Date;
            PersonFkB.Value = communication.PersonFk ?? 0;
            SelectedAdminB.Value = communication.AdministratorFk;
            IsVisibleToCcBccFieldsB.Value = communication.CommunicationPerson.Any(x => !string.IsNullOrEmpty(x.EmailAddress)) ? Visibility.Visible : Visibility.Collapsed;

            SelectedTagsB.Value.Clear();
            var tagIds = communication.CommunicationItemTag.Select(x => x.ItemTagFk).ToArray();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                foreach (var tag in context.ItemTags.Where(x => tagIds.Contains(x.Id)).OrderBy(x => x.Name).ToList())
                    SelectedTagsB.Value.Add(tag);
            }
        }

        public void Init_Edit(Person person, CommunicationModel communication)
        {
            Client = person;
            Init(communication);
        }

        public void SetSelectedAdmin(int adminId)
        {
            SelectedAdminB.Value = adminId;
        }

        /// <summary>
        /// Links the communication to exactly the tags in SelectedTagsB. With a context the links
        /// are changed there and the caller saves; without one they are stored at once.
        /// </summary>
        public void ApplySelectedTagsBToCommunicationObject(IBureauDbContext context)
        {
            if (CommunicationObject == null)
                return;

            if (context != null)
            {
                ApplyTags(context, CommunicationObject);
                return;
            }

            using (var ownContext = configurator.Resolve<IBureauDbContext>())
            {
                var communication = ownContext.Communications.Single(x => x.Id == CommunicationObject.Id);
                ApplyTags(ownContext, communication);
                ownContext.SaveChanges();
            }
        }

        private void ApplyTags(IBureauDbContext context, Communication communication)
        {
            var selectedIds = SelectedTagsB.Value.Select(x => x.Id).Distinct().ToList();

            foreach (var link in communication.CommunicationItemTag.Where(x => !selectedIds.Contains(x.ItemTagFk)).ToList())
            {
                communication.CommunicationItemTag.Remove(link);
                context.CommunicationItemTags.Remove(link);
            }

            foreach (var tagId in selectedIds.Where(id => !communication.CommunicationItemTag.Any(x => x.ItemTagFk == id)))
                communication.CommunicationItemTag.Add(new CommunicationItemTag { ItemTagFk = tagId });
        }

        private void OKCommandExecute()
        {
            if (CommunicationObject == null)
            {
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    var communication = new Communication();
                    WriteFields(communication);
                    foreach (var contactPersonId in AddedContactPersonIds.Distinct())
                        communication.CommunicationPerson.Add(new CommunicationPerson { PersonFk = contactPersonId, EmailAddressTypeFk = 5 });

                    context.Communications.Add(communication);
                    context.SaveChanges();
                    CommunicationObject = communication;
                }
            }
            else if (IsAlterableB.Value)
            {
                WriteFields(CommunicationObject);
            }

            OkClicked = true;
            CloseWindow();
        }

        private void WriteFields(Communication communication)
        {
            communication.CommunicationTypeFk = CommunicationTypeFkB.Value;
            communication.AdministratorFk = SelectedAdminB.Value != 0 ? SelectedAdminB.Value : appServices.ActiveAdministratorId.Value;
            communication.PersonFk = PersonFkB.Value != 0 ? PersonFkB.Value : (int?)null;
            communication.Title = TitleB.Value;
            communication.Text = CommunicationTextB.Value;
            communication.Date = StartDateB.Value;
            communication.UpdatedDate = DateTime.Now;
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        private void CloseWindow()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
