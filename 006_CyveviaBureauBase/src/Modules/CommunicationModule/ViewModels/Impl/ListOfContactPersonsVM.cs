/*
 * View model for a dialog that moves contact persons between an unselected list and a selected
 * list. Setting SelectedContactPerson moves a person into the selected list, and
 * RemoveContactPersonCommand moves the person in SelectedContactPersonToRemoveB back out. Choosing
 * a person through SelectedClientOfficialB adds a brand-new entry to the selected list through
 * LinkNew. The OK and Cancel commands record OkClicked and raise CloseRequest, leaving the owner
 * to read the lists after closing.
 */
using System;
using System.Linq;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    public class ListOfContactPersonsVM : IListOfContactPersonsVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;

        public ListOfContactPersonsVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            SelectedContactPersonToRemoveB = configurator.Create<SlimContactPerson>();
            ContactPersonsB = configurator.CreateCollection<SlimContactPerson>();
            SelectedContactPersonsB = configurator.CreateCollection<SlimContactPerson>();
            LoggedInAdminOfficeIdB = configurator.Create<int>();
            Client = new Person();

            SelectedClientOfficialIdB = configurator.Create<int?>();
            RemoveContactPersonCommand = configurator.CreateCommand(RemoveContactPerson);
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            SelectedClientOfficialB = configurator.Create<Person>();
            // Once a person is chosen, it is linked and the property is cleared to null; the null
            // check means a null value never reaches LinkNew.
            SelectedClientOfficialB.After = x =>
                {
                    if (SelectedClientOfficialB.Value!=null)
                    {
                        LinkNew(SelectedClientOfficialB.Value);
                        SelectedClientOfficialB.Value = null;
                    }
                };
        }
            
        /// <summary>
        /// Acts only when the person to remove is actually in the selected list, matched by
        /// PersonId. It clears IsSelected and moves that same object back into the unselected list.
        /// </summary>
        private void RemoveContactPerson()
        {
            if (SelectedContactPersonToRemoveB.Value != null)
            {
                if (SelectedContactPersonsB.Value.Any(x => x.PersonId == SelectedContactPersonToRemoveB.Value.PersonId))
                {
                    SelectedContactPersonToRemoveB.Value.IsSelected = false;
                    ContactPersonsB.Value.Add(SelectedContactPersonToRemoveB.Value);
                    SelectedContactPersonsB.Value.Remove(SelectedContactPersonToRemoveB.Value);
                }
            }
        }

        /// <summary>
        /// The getter always returns null. Setting a value moves it from the unselected list into
        /// the selected list and marks it selected; null, or a person whose PersonId is already
        /// selected, is ignored.
        /// </summary>
        public SlimContactPerson SelectedContactPerson
        {
            get
            {
                return null;
            }
            set
            {
                if (value!=null && !SelectedContactPersonsB.Value.Any(x => x.PersonId == value.PersonId))
                {
                    value.IsSelected = true;
                    SelectedContactPersonsB.Value.Add(value);
                    ContactPersonsB.Value.Remove(value);
                }
            }
        }

        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        public IBoundProperty<SlimContactPerson> SelectedContactPersonToRemoveB
        {
            get; set;
        }

        public IBoundCollection<SlimContactPerson> ContactPersonsB
        {
            get; set;
        }

        public IBoundCollection<SlimContactPerson> SelectedContactPersonsB
        {
            get; set;
        }

        public ICommand RemoveContactPersonCommand
        {
            get; set;
        }

        public IBoundProperty<int?> SelectedClientOfficialIdB
        {
            get;
            set;
        }

        public IBoundProperty<Person> SelectedClientOfficialB
        {
            get; set;
        }

        /// <summary>
        /// Id of the client that owns the list; LinkNew refuses to add this person as their own
        /// contact.
        /// </summary>
        public int ParentClientFk {get; set;}
        public Person Client { get; set; }

        public ICommand OkCommand
        {
            get; set;
        }
        public ICommand CancelCommand
        {
            get; set;
        }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public bool OkClicked { get; set; }

        /// <summary>
        /// Adds nothing if the person is the parent client or already appears in either list by Id.
        /// Otherwise it builds a new entry whose email is the first non-null of Email, Email2 and
        /// EmailInvoice, so a person with no Email but with an Email2 gets Email2.
        /// </summary>
        private void LinkNew(Person newContactPerson)
        {
            if (newContactPerson.Id != ParentClientFk && !SelectedContactPersonsB.Value.Any(x => x.PersonId == newContactPerson.Id) 
                && !ContactPersonsB.Value.Any(x => x.PersonId == newContactPerson.Id))
            {
                SelectedContactPersonsB.Value.Add(
                    new SlimContactPerson
                        {
                            PersonId = newContactPerson.Id,
                            // Take email from the person
                            EmailId = newContactPerson.Email ?? newContactPerson.Email2 ?? newContactPerson.EmailInvoice,
                            FullName = newContactPerson.ClientFullNameNoClientNumber,
                            IsSelected = true,
                        });
            }
        }

        /// <summary>
        /// With no subscriber to CloseRequest, nothing happens and the dialog stays open.
        /// </summary>
        private void CloseWindow()
        {
            if (CloseRequest != null)
            {
                CloseRequest(this, new EventArgs());
            }
        }

        /// <summary>
        /// OK is enabled whenever the selected collection exists, even when it is empty.
        /// </summary>
        private bool OKCommandCanExecute()
        {
            if (SelectedContactPersonsB.Value != null)
            {
                return true;
            }
            return false;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// OkClicked is set before the close request is raised, so handlers of CloseRequest already
        /// see the result.
        /// </summary>
        private void CancelCommandExecute()
        {
            OkClicked = false;

            CloseWindow();
        }

        private void OKCommandExecute()
        {
            OkClicked = true;
            CloseWindow();
        }
    }
}
