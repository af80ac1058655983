/*
 * Runs the client card's communication tab against the bureau database and checks what the
 * communication dialog and the contact-persons dialog keep, store and list. Each test instance
 * gets a fresh temporary document root. It also swaps the private static "ok" message box on
 * DialogProvider.MessageBox for one whose Show does nothing, so an OK message raised on the way
 * needs no click. Dispose puts both back and deletes the folder. The note test runs the tab's
 * command, does the user's part on the dialog view model the tab received, then reads the rows
 * back through a new context and the tab's list.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModels;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's communication tab over the bureau database (SQL Server stand-in): the
    /// note the tab prepares in the communication dialog is stored with what the user chose there.
    /// The dialog's window does not load under Mono; the tab's job stops there (its message box
    /// kept) and the test does the user's part on the dialog's view model.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleCommunicationTabTests : IDisposable
    {
        /// <summary>
        /// Path.GetRandomFileName gives each test instance its own folder name, and xUnit builds a
        /// new instance for every fact, so two tests never share a document root; the folder is
        /// removed recursively in Dispose.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Field initialisers run before the constructor body, so this captures the root in force
        /// before the constructor replaces it, which Dispose restores.
        /// </summary>
        private readonly string previousRoot = SystemManager.RootFolderPathForDocumentManager;
        /// <summary>
        /// The private static field is found by name through reflection; if no field named "ok"
        /// exists, GetField returns null and the constructor's GetValue call throws, failing every
        /// test here.
        /// </summary>
        private readonly FieldInfo okBox = typeof(DialogProvider.MessageBox).GetField("ok", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object okBoxBefore;
        private readonly ClientCardTabs card = new ClientCardTabs();

        public ClientModuleCommunicationTabTests()
        {
            Directory.CreateDirectory(root);
            SystemManager.SetRootFolderPathForDocumentManager(root);
            // The current box is kept before it is overwritten so Dispose can restore the exact
            // object other tests in the collection expect.
            okBoxBefore = okBox.GetValue(null);
            okBox.SetValue(null, new SilentOkBox());
        }

        public void Dispose()
        {
            // Restoring happens before the folder is deleted, so nothing is left pointing at a
            // root that no longer exists.
            okBox.SetValue(null, okBoxBefore);
            SystemManager.SetRootFolderPathForDocumentManager(previousRoot);
            Directory.Delete(root, true);
        }

        [Fact]
        public void ANoteWithAContactPersonAndAnAttachedFileIsStoredWithBothAndListed()
        {
            // The "N" format writes the Guid as 32 hex digits with no dashes, and the first six
            // make the client name differ between runs on the shared database, for example "Noter
            // ApS 3f9a1c".
            var client = card.NewClient("Noter ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            Person contact;
            // The contact person is saved and its context disposed before the dialog runs, so
            // contact.Id already holds the database-generated key when it is added to the dialog's
            // choice.
            using (var context = card.Module.Resolve<IBureauDbContext>())
            {
                contact = new Person { IsOfficial = true, IsActiveOfficial = true, PersonTypeFk = (int)PersonTypeEnum.DK_Privatperson, FirstName = "Karen", LastName = "Kontakt" };
                context.People.Add(contact);
                context.SaveChanges();
            }
            // Resolving the concrete view model and then registering it as the instance for
            // ICommunicationDialogVM makes later resolves of that interface from this container
            // return this very object, so the test acts on the dialog the tab fills.
            var dialog = (CommunicationDialogVM)card.Module.Resolve<ICommunicationDialogVM>();
            card.Module.RegisterInstance<ICommunicationDialogVM>(dialog);
            var tab = card.Tab<IClientCommunicationTabVM>(client);

            ((ICommand)tab.GetType().GetProperty("NoteCommunicationCommand").GetValue(tab)).Execute(null);
            // The command has already handed the dialog the card's client and the Note type before
            // any window would appear, so both can be checked here.
            Assert.Equal(client.Id, dialog.Client.Id);
            Assert.Equal((int)CommunicationTypeEnum.Note, dialog.CommunicationTypeFkB.Value);
            dialog.TitleB.Value = "Telefonmøde";
            dialog.ContactPersonIds.Add(contact.Id);
            // The source file sits in the document root itself; the stored copy is read back
            // further down from the root combined with the document node's path and file name.
            var file = Path.Combine(root, "referat.docx");
            File.WriteAllText(file, "minutes");
            dialog.AttachedFiles.Add(file);
            // OK stores the communication, its contact person and the attached file, which the
            // following assertions read back.
            dialog.OkCommand.Execute(null);

            Assert.True(dialog.OkClicked);
            // The dialog's contact names are built from the chosen ids, here a single person as
            // "Karen Kontakt" with no separator.
            Assert.Equal("Karen Kontakt", dialog.ContactPersonNamesB.Value);
            using (var context = card.Module.Resolve<IBureauDbContext>())
            {
                // The lambda Include loads the contact-person rows, and the string path loads each
                // Documents_Communications row with its Document and that document's DocumentNode,
                // whose Path is needed to find the copied file on disk.
                var stored = context.Communications.Include(x => x.CommunicationPerson).Include("Documents_Communications.Document.DocumentNode")
                    .Single(x => x.PersonFk == client.Id);
                Assert.Equal("Telefonmøde", stored.Title);
                // Single throws unless exactly one contact-person row was stored, so a duplicate
                // row fails the test as well as a missing one.
                Assert.Equal(contact.Id, stored.CommunicationPerson.Single().PersonFk);
                var document = stored.Documents_Communications.Single().Document;
                Assert.Equal("referat.docx", document.FileName);
                Assert.Equal(client.Id, document.ClientFk);
                // The stored file must sit at root/DocumentNode.Path/FileName and hold the text
                // written earlier, which proves a copy was made under the client's folder.
                Assert.Equal("minutes", File.ReadAllText(Path.Combine(root, document.DocumentNode.Path, document.FileName)));
            }

            // The list view model is read by reflection from the tab's runtime type by property
            // name.
            var list = (ICommunicationListVM)tab.GetType().GetProperty("CommunicationListVM").GetValue(tab);
            // What the tab does after OK.
            list.RefreshCommunicationList();
            // Single requires exactly one listed communication for this tab's client.
            var listed = ((IEnumerable<CommunicationModel>)list.GetType().GetProperty("CommunicationModelList").GetValue(list)).Single();
            // The list joins names with a trailing "; " even for one person, unlike the dialog's
            // own "Karen Kontakt" checked earlier.
            Assert.Equal("Karen Kontakt; ", listed.ContactPersonsNames);
            Assert.True(listed.HasAttachment);
        }

        [Fact]
        public void TheContactPersonsDialogConfirmsAChosenPersonAndAChoiceEmptiedAgain()
        {
            // This test needs no database rows: the contact person is added straight into the
            // dialog's bound list.
            var dialog = (ListOfContactPersonsVM)card.Module.Resolve<IListOfContactPersonsVM>();
            var contact = new SlimContactPerson { PersonId = 1, FullName = "Karen Kontakt" };
            dialog.ContactPersonsB.Value.Add(contact);

            // Choosing a person alone is enough to enable OK.
            dialog.SelectedContactPerson = contact;
            Assert.True(dialog.OkCommand.CanExecute(null));

            // Taking the last one out again is a choice too: the note then has no contact person.
            dialog.SelectedContactPersonToRemoveB.Value = contact;
            // The remove command takes the person marked in SelectedContactPersonToRemoveB out of
            // the chosen list, which then holds nothing.
            dialog.RemoveContactPersonCommand.Execute(null);
            Assert.Empty(dialog.SelectedContactPersonsB.Value);
            // OK stays enabled with an empty choice, so confirming a note without any contact
            // person is allowed.
            Assert.True(dialog.OkCommand.CanExecute(null));
        }

        /// <summary>
        /// Show has an empty body, so a message passed to it is dropped instead of opening a box.
        /// </summary>
        private sealed class SilentOkBox : DialogProvider.MessageBox.MessageBox_Ok
        {
            public override void Show(string message, string title = null, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None, bool isMessageMultiLine = false)
            {
            }
        }
    }
}
