/*
 * A dialog view model for choosing which people sign a digital-signature case file. One of the
 * three Init overloads fills SelectedSignerListB: pre-selected signers come first with IsSelected
 * true, and the remaining client officials follow, unselected. AddSigner and DeleteSigner move a
 * person between ClientSignersB and SelectedSignerListB. OK and Cancel record the outcome in
 * OkClicked and then raise CloseRequest, so the owner can read the flag and the list after the
 * dialog closes. Each Init clears the list first, so calling it again replaces its contents rather
 * than appending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Data;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.ViewModels.Impl
{
    public class SelectMultiSignersVM : ISelectMultiSignersVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;

        /// <summary>
        /// The configurator creates every command and bound value. IsAllowedToChangeB starts as
        /// true until an Init overload overwrites it with its isNewCaseFile argument.
        /// </summary>
        public SelectMultiSignersVM(ISetupConfigurator configurator, Base.IAppServices appServices)
        {
            this.configurator = configurator;

            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);

            ClientSignersB = configurator.CreateCollection<Person>();
            SelectedClientSignerB = configurator.Create<Person>();
            SelectedSignerListB = configurator.CreateCollection<DigitalSignatureSigner>();
            SelectedSignerB = configurator.Create<DigitalSignatureSigner>();
            AddSignerCommand = configurator.CreateCommand(AddSigner, AddSignerCanExecute);
            DeleteSignerCommand = configurator.CreateCommand(DeleteSignerExecute, DeleteSignerCanExecute);
            IsAllowedToChangeB = configurator.Create(true);
        }

        public ICommand AddSignerCommand { get; set; }
        public ICommand DeleteSignerCommand { get; set; }
        public IBoundCollection<Person> ClientSignersB { get; set; }
        public IBoundProperty<Person> SelectedClientSignerB { get; set; }
        public IBoundCollection<DigitalSignatureSigner> SelectedSignerListB { get; set; }
        public IBoundProperty<DigitalSignatureSigner> SelectedSignerB { get; set; }
        public IBoundProperty<bool> IsAllowedToChangeB { get; set; }

        /// <summary>
        /// OK sets this to true and Cancel sets it to false, each before CloseRequest fires, so
        /// handlers of that event already see the final value.
        /// </summary>
        public bool OkClicked { get; set; }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        private void CloseWindow()
        {
            // The null check means that raising the event with no subscriber does nothing instead
            // of throwing.
            if (CloseRequest != null)
                CloseRequest(this, new EventArgs());
        }


        #region Command callbacks

        private bool OKCommandCanExecute()
        {
            return true;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            // The Guid identifies this tracking session and is passed back to Finished, which ends
            // the wait cursor before the window is asked to close.
            Guid waitCursor = WaitCursor.Instance.StartTracking(null, null, 1);

            OkClicked = true;

            WaitCursor.Instance.Finished(waitCursor);

            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;

            CloseWindow();
        }

        #endregion

        /// <summary>
        /// Pre-selected signers that lack a Person get one by matching PersonFk to an official's
        /// Id. Any official that no pre-selected signer points at is then added unselected. For
        /// example, pre-selected PersonFk 5 and officials 5 and 7 give a selected signer for 5 and
        /// a new, unselected signer for 7.
        /// </summary>
        public void Init(int clientId, List<DigitalSignatureSigner> preSelectedSigners, List<Person> clientOfficials, bool isNewCaseFile = true)
        {
            IsAllowedToChangeB.Value = isNewCaseFile;

            SelectedSignerListB.Value.Clear();
            Person p;
            foreach (var digitalSignatureSigner in preSelectedSigners)
            {
                if (digitalSignatureSigner.Person == null)
                {
                    // SingleOrDefault throws InvalidOperationException if two officials share this
                    // Id, and yields null if none matches, which leaves Person unset.
                    p = clientOfficials.SingleOrDefault(x => x.Id == digitalSignatureSigner.PersonFk);
                    if (p != null)
                        digitalSignatureSigner.Person = p;
                }
                digitalSignatureSigner.Roles = digitalSignatureSigner.Roles;
                digitalSignatureSigner.IsSelected = true;
                SelectedSignerListB.Value.Add(digitalSignatureSigner);
            }

            foreach (var official in clientOfficials)
            {
                if (!preSelectedSigners.Any(x => x.PersonFk == official.Id))
                {
                    DigitalSignatureSigner signer = new DigitalSignatureSigner();
                    signer.Person = official;
                    signer.IsSelected = false;
                    SelectedSignerListB.Value.Add(signer);
                }
            }
        }

        /// <summary>
        /// Starts from the roles of the first client signer with the same PersonFk, then appends
        /// the signer's own OfficialTypeFk, loaded from the database, if that type is not already
        /// present. For example, client roles {1, 2} and OfficialTypeFk 3 give {1, 2, 3}. When
        /// PersonFk is null, the result is an empty list.
        /// </summary>
        private List<OfficialType> GetRoles(IDigitalSignatureDataFacade dataFacade, DigitalSignatureSigner digitalSignatureSigner, List<DigitalSignatureSigner> clientSignersWithRoles)
        {
            List<OfficialType> roles = new List<OfficialType>();
            if (digitalSignatureSigner.PersonFk != null)
            {
                var person = clientSignersWithRoles.FirstOrDefault(x => x.PersonFk == digitalSignatureSigner.PersonFk);
                if (person != null && person.Roles != null)
                    roles = person.Roles;
                if (digitalSignatureSigner.OfficialTypeFk != null
                        && !roles.Any(x => x.Id == digitalSignatureSigner.OfficialTypeFk.Value))
                {
                    // The context is resolved for this single lookup and disposed by the using
                    // block straight after it.
                    using (var context = configurator.Resolve<IBureauDbContext>())
                    {
                        roles.Add(dataFacade.GetOfficialType(context, digitalSignatureSigner.OfficialTypeFk.Value));
                    }
                        
                }
            }
            return roles;
        }

        /// <summary>
        /// Follows the same order as the Person-based overload, but matches people through each
        /// client signer's Person and assigns roles through GetRoles. Unselected entries copy their
        /// client signer's roles.
        /// </summary>
        public void Init(IDigitalSignatureDataFacade dataFacade, int clientId, List<DigitalSignatureSigner> preSelectedSigners, List<DigitalSignatureSigner> clientSignersWithRoles, bool isNewCaseFile = true)
        {
            IsAllowedToChangeB.Value = isNewCaseFile;

            SelectedSignerListB.Value.Clear();
            Person p; 
            foreach (var digitalSignatureSigner in preSelectedSigners)
            {
                if (digitalSignatureSigner.Person == null)
                {
                    // x.Person is read for every client signer, so each one must carry a non-null
                    // Person or the lookup throws.
                    p = clientSignersWithRoles.Where(x => x.Person.Id == digitalSignatureSigner.PersonFk).Select(x => x.Person).SingleOrDefault();
                    if (p != null)
                        digitalSignatureSigner.Person = p;
                }

                digitalSignatureSigner.Roles = GetRoles(dataFacade, digitalSignatureSigner, clientSignersWithRoles);
                digitalSignatureSigner.IsSelected = true;
                SelectedSignerListB.Value.Add(digitalSignatureSigner);
            }

            foreach (var signer in clientSignersWithRoles)
            {
                if (!preSelectedSigners.Any(x => x.PersonFk == signer.Person.Id))
                {
                    DigitalSignatureSigner ds = new DigitalSignatureSigner();
                    ds.Person = signer.Person;
                    ds.Roles = signer.Roles;
                    // The first role becomes the default official type. With an empty role list,
                    // OfficialTypeFk is left at its default.
                    OfficialType ot = signer.Roles.FirstOrDefault();
                    if (ot != null)
                        ds.OfficialTypeFk = ot.Id;
                    ds.IsSelected = false;
                    SelectedSignerListB.Value.Add(ds);
                }
            }
        }

        /// <summary>
        /// With no pre-selection, every client signer becomes an unselected entry carrying its
        /// roles and a signer email.
        /// </summary>
        public void Init(IDigitalSignatureDataFacade dataFacade, int clientId, List<DigitalSignatureSigner> clientSignersWithRoles, bool isNewCaseFile = true)
        {
            IsAllowedToChangeB.Value = isNewCaseFile;

            SelectedSignerListB.Value.Clear();
            foreach (var signer in clientSignersWithRoles)
            {
                DigitalSignatureSigner ds = new DigitalSignatureSigner();
                ds.Person = signer.Person;
                ds.Roles = signer.Roles;
                // Falls back from Email to Email2 and then to EmailInvoice, skipping values that
                // are null or empty. For example, Email "" and Email2 "a@b" yield "a@b".
                ds.SignerEmail = 
                    !string.IsNullOrEmpty(signer.Person.Email) ? signer.Person.Email :
                    !string.IsNullOrEmpty(signer.Person.Email2) ? signer.Person.Email2 : signer.Person.EmailInvoice;

                // An entry is valid exactly when some email was found. If EmailInvoice is also
                // null or empty, IsValid is false.
                ds.IsValid = !string.IsNullOrEmpty(ds.SignerEmail);
                OfficialType ot = signer.Roles.FirstOrDefault();
                if(ot != null)
                    ds.OfficialTypeFk = ot.Id;
                ds.IsSelected = false;
                SelectedSignerListB.Value.Add(ds);
            }
        }

        /// <summary>
        /// Moves the chosen person out of ClientSignersB into a new signer entry without roles.
        /// AddSignerCanExecute blocks this when nothing is chosen.
        /// </summary>
        private void AddSigner()
        {
            SelectedSignerListB.Value.Add(new DigitalSignatureSigner { Person = SelectedClientSignerB.Value });
            ClientSignersB.Value.Remove(SelectedClientSignerB.Value);
        }

        private bool AddSignerCanExecute()
        {
            if (SelectedClientSignerB.Value == null)
                return false;

            return true;
        }

        /// <summary>
        /// Reverses AddSigner: the person goes back to ClientSignersB only if the entry has one,
        /// and the entry is removed. DeleteSignerCanExecute guarantees that SelectedSignerB.Value
        /// is not null.
        /// </summary>
        private void DeleteSignerExecute()
        {
            if (SelectedSignerB.Value.Person != null)
                ClientSignersB.Value.Add(SelectedSignerB.Value.Person);
            SelectedSignerListB.Value.Remove(SelectedSignerB.Value);
        }

        private bool DeleteSignerCanExecute()
        {
            if (SelectedSignerB.Value == null)
                return false;

            return true;
        }
    }
}
