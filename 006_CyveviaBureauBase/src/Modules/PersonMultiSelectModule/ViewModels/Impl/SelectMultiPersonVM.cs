/*
 * Backs a dialog where the user picks several e-mail recipients and a recipient type for each. The
 * constructor builds the bound collections and commands through the configurator. A caller then
 * fills the list with one of the two Init overloads: the first reuses entries it is given, the
 * second gathers the client's own addresses plus contact persons that have an e-mail. OK is
 * enabled only while an entry is selected; it sets IsOkExecuted and ReturnedOnClose to true and
 * raises CloseRequest, while Cancel raises CloseRequest alone. CheckIfClientHasMultiEmails lets a
 * caller find out beforehand whether a choice between addresses exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels.Impl
{
    public class SelectMultiPersonVM : ISelectMultiPersonVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;

        public SelectMultiPersonVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;

            // Starts false, so closing through Cancel reports no confirmation; only
            // OkCommandExecute sets it to true.
            ReturnedOnClose = false;
            

            CancelCommand = configurator.CreateCommand(OnCloseRequest);
            OkCommand = configurator.CreateCommand(OkCommandExecute, OkCommandCanExecute);
            
            LoggedInAdminOfficeIdB = configurator.Create<int?>();
            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId;

            PersonsB = configurator.CreateCollection<SlimPersonSelectEmail>();

            EmailRecipientTypesB = configurator.CreateCollection<EmailRecipientTypeEnum>();

            // Every value of EmailRecipientTypeEnum becomes a selectable option.
            IEnumerable<EmailRecipientTypeEnum> collection = EnumUtil.GetValues<EmailRecipientTypeEnum>();

            foreach (EmailRecipientTypeEnum item in collection)
                EmailRecipientTypesB.Value.Add(item);
        }

        private bool OkCommandCanExecute()
        {
            // Returns false on an empty list, so OK stays disabled until at least one entry is
            // ticked.
            return PersonsB.Value.Any(x => x.IsSelected);
        }



        private void OkCommandExecute()
        {
            // Both flags are set before CloseRequest is raised, so handlers of the event already
            // see the confirmed state.
            IsOkExecuted = true;
            ReturnedOnClose = true;
            OnCloseRequest();
        }

        #region Properties
        public IBoundCollection<EmailRecipientTypeEnum> EmailRecipientTypesB { get; set; }

        public IBoundCollection<SlimPersonSelectEmail> PersonsB { get; set; }

        public IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }

        #endregion

        #region Implemented interfaces
        /*
        * CloseRequest event, CanBeClosed action, PerformOnClose action 
        * ReturnedOnClose and OkCommand, CancelCommand properties
        * are the members of ICanRequestClose interface
        */
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        /*
         * IsOkExecuted is the member of IOkCancelCommands interface
         */
        public bool IsOkExecuted { get; set; }
        #endregion

        private void OnCloseRequest()
        {
            // Without a subscribed handler nothing happens and the dialog stays open.
            if (CloseRequest != null)
                CloseRequest(this, new EventArgs());
        }

        #region Public

        public void Init(List<SlimPersonSelectEmail> persons)
        {
            // Earlier entries are dropped, so repeated Init calls replace the list rather than
            // append to it.
            PersonsB.Value.Clear();

            // The passed objects are changed in place, and every recipient type is reset to
            // To.
            foreach (SlimPersonSelectEmail p in persons)
            {
                p.SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To;
                PersonsB.Value.Add(p);
            }
        }

        public void Init(Person person)
        {
            PersonsB.Value.Clear();

            //Get all emails
            var emailList = GetClientEmails(person);
            foreach (SlimPersonSelectEmail sp in emailList)
                PersonsB.Value.Add(sp);
        }

        /// <summary>
        ///     Returns the client's own e-mail addresses followed by the contact persons that have an e-mail address.
        /// </summary>
        private List<SlimPersonSelectEmail> GetClientEmails(Person client)
        {
            // Example: a client with Email and EmailInvoice set and Email2 empty, plus two contact
            // persons of which one has an e-mail, yields three entries in the order Email,
            // EmailInvoice, contact. All client entries carry the client's Id, so Id is not unique
            // within the list.
            List<SlimPersonSelectEmail> contactPersonList = new List<SlimPersonSelectEmail>();

            if (!string.IsNullOrEmpty(client.Email))
            {
                // The null-coalescing operator binds looser than +, so the full first and last
                // name is the fallback; an empty but non-null CompanyName is kept.
                contactPersonList.Add(new SlimPersonSelectEmail { Id = client.Id, Name = client.CompanyName ?? client.FirstName+" "+client.LastName, Email = client.Email, OtherInfo = ResourcesBureauBase.EMail, SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To });
            }

            if (!string.IsNullOrEmpty(client.Email2))
            {
                contactPersonList.Add(new SlimPersonSelectEmail { Id = client.Id, Name = client.CompanyName ?? client.FirstName + " " + client.LastName, Email = client.Email2, OtherInfo = ResourcesBureauBase.EMail2, SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To });
            }

            if (!string.IsNullOrEmpty(client.EmailInvoice))
            {
                contactPersonList.Add(new SlimPersonSelectEmail { Id = client.Id, Name = client.CompanyName ?? client.FirstName + " " + client.LastName, Email = client.EmailInvoice, OtherInfo = ResourcesBureauBase.EMailInvoice, SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To });
            }

            // Contact entries are added as the task returns them, keeping their own recipient
            // type, and those without an e-mail are skipped.
            List<SlimPersonSelectEmail> cp = configurator.Resolve<IGetContactPersonTask>().Do(client);

            foreach (SlimPersonSelectEmail c in cp)
            {
                if (!string.IsNullOrEmpty(c.Email))
                {
                    contactPersonList.Add(c);
                }
            }

            return contactPersonList;
        }

        /// <summary>
        /// The ref list is replaced only when the client's own fields hold at most one address;
        /// otherwise the caller's list is left untouched. Example: only Email set (count 1) plus
        /// two contacts with e-mails gives 3, so the result is true and the list holds every
        /// contact the task returned.
        /// </summary>
        public bool CheckIfClientHasMultiEmails(Person client, ref List<SlimPersonSelectEmail> contactPersonList)
        {
            //pocitadlo koko emailov je na klientovi
            int countEmail = 0;

            if (!string.IsNullOrEmpty(client.Email))
            {
                countEmail++;
            }

            if (!string.IsNullOrEmpty(client.Email2))
            {
                countEmail++;
            }

            if (!string.IsNullOrEmpty(client.EmailInvoice))
            {
                countEmail++;
            }

            // Two or more own addresses settle the answer without resolving the contact task.
            if (countEmail > 1)
            {
                return true;
            }

            contactPersonList = configurator.Resolve<IGetContactPersonTask>().Do(client);
            // Only contacts with a non-empty Email are counted, although the list passed back
            // keeps all of them.
            countEmail += contactPersonList.Count(x => !string.IsNullOrEmpty(x.Email));

            if (countEmail > 1)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
