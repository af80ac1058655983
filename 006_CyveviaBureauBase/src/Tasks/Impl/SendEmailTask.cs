/*
 * Collects a person's email addresses and opens an Outlook mail through SendMailCommand. When the
 * person has more than one usable address, a SelectMultiPersonView dialog lets the user pick
 * recipients. Usable addresses are Email and Email2, plus EmailInvoice and the contact persons'
 * addresses for clients. Otherwise the person's own addresses go in as To recipients, with a lone
 * contact person as the fallback. Documents are attached through an IDocumentFacade that is
 * resolved only when there are documents, and nothing opens when no recipient results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Commands.Impl;
using Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Documents;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class SendEmailTask : ISendEmailTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly IGetContactPersonTask getContactPersonTask;

        public SendEmailTask(ISetupConfigurator configurator, IGetContactPersonTask getContactPersonTask)
        {
            this.getContactPersonTask = getContactPersonTask;
            this.configurator = configurator;

        }
        public void Do(Person person, string logInAdminId, string dialogTitle, bool isClient = true, IList<Document> documents = null)
        {
            var personList = new List<SlimPersonSelectEmail>();
            var checkIfClientHasMultiEmails = CheckIfClientHasMultiEmails(person, isClient);
            if (checkIfClientHasMultiEmails)
            {
                var personDialogVM = configurator.Resolve<ISelectMultiPersonVM>();
                personDialogVM.Init(person);
                personDialogVM.ShowDialog<SelectMultiPersonView>(new DialogOptions() { DialogTitle = dialogTitle, AllowResize = true, DialogSize = new System.Windows.Size(565, 385) });
                // A cancelled dialog leaves personList empty, so no mail is opened.
                if (personDialogVM.IsOkExecuted)
                {
                    // Only the entries the user ticked are kept, each with the recipient type
                    // chosen in the dialog.
                    personList = personDialogVM.PersonsB.Value.Where(x => x.IsSelected).ToList();
                }
            }
            else
            {
                // This branch is reached with at most one usable address in total, so at most one
                // entry is added. Example: Email set, Email2 and EmailInvoice empty, no contact
                // addresses gives one To entry.
                if (!string.IsNullOrEmpty(person.Email))
                {
                    personList.Add(new SlimPersonSelectEmail()
                    {
                        Id = person.Id,
                        Email = person.Email,
                        SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To
                    });
                }

                if (!string.IsNullOrEmpty(person.Email2))
                {
                    personList.Add(new SlimPersonSelectEmail()
                    {
                        Id = person.Id,
                        Email = person.Email2,
                        SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To
                    });
                }

                if (isClient)
                {
                    if (!string.IsNullOrEmpty(person.EmailInvoice))
                    {
                        personList.Add(new SlimPersonSelectEmail()
                        {
                            Id = person.Id,
                            Email = person.EmailInvoice,
                            SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To
                        });
                    }

                    var contactPersons = GetContactPersons(person);
                    // A contact person is used only when the person has no own address. The count
                    // of exactly one lets SingleOrDefault find it without throwing.
                    if (!personList.Any())
                    {
                        if (contactPersons.Count(x => !string.IsNullOrEmpty(x.EmailId)) == 1)
                        {
                            var contactPerson = contactPersons.SingleOrDefault(x => !string.IsNullOrEmpty(x.EmailId));
                            if (contactPerson != null)
                            {
                                // IsContactPerson makes SendMailCommand collect this id among the
                                // contact person ids handed to the wrapper.
                                personList.Add(new SlimPersonSelectEmail()
                                {
                                    Id = contactPerson.PersonId,
                                    Email = contactPerson.EmailId,
                                    IsContactPerson = true,
                                    SelectedEmailRecipientTypeEnum = EmailRecipientTypeEnum.To
                                });
                            }
                        }
                    }
                }

            }
            if (personList.Any())
            {
                var cmd = new SendMailCommand();
                // A null document list becomes an empty one. The facade stays null unless there is
                // at least one document.
                var documentFacade = documents != null && documents.Any() ? configurator.Resolve<IDocumentFacade>() : null;
                cmd.SendEmailFromClientExecute(person.Id, personList, logInAdminId, documents != null ? documents.ToList() : new List<Document>(), documentFacade);
            }

        }

        /// <summary>
        /// Counts usable addresses and returns true once more than one is found. A client with
        /// Email and EmailInvoice gives 2 and true; one with only Email plus one contact address
        /// also gives 2. For non-clients, EmailInvoice and contacts are ignored, and contacts are
        /// looked up only while the own count is at most one.
        /// </summary>
        private bool CheckIfClientHasMultiEmails(Person person, bool isClient)
        {
            var count = 0;
            if (!string.IsNullOrEmpty(person.Email))
            {
                count++;
            }

            if (!string.IsNullOrEmpty(person.Email2))
            {
                count++;
            }

            if (isClient && !string.IsNullOrEmpty(person.EmailInvoice))
            {
                count++;
            }

            if (count > 1)
            {
                return true;
            }


            //multiple contact persons

            if (isClient)
            {
                var contactPersons = GetContactPersons(person);
                count += contactPersons.Count(x => !string.IsNullOrEmpty(x.EmailId));
                if (count > 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A null person gives an empty list without calling the task; otherwise the task's result
        /// is materialised into a new list.
        /// </summary>
        public List<SlimContactPerson> GetContactPersons(Person person)
        {
            if (person == null)
            {
                return new List<SlimContactPerson>();
            }
            var contactPersons = getContactPersonTask.Do(person, string.Empty);
            return contactPersons.ToList();
        }
    }
}
