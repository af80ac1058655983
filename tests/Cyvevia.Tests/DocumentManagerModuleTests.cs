/*
 * Builds a minimal Word package holding only word/document.xml, runs the document manager module's
 * create-from-template task on it, and reads back the text of each paragraph of the result. The
 * task is resolved from a Unity container that the module's setup decorates, so the check covers
 * the registration as well as the placeholder filling. Each test instance writes under its own
 * temporary folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Setup;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// A new document from a template, made into the client's folder by the document manager module's task as
    /// the module registers it.
    /// </summary>
    public class DocumentManagerModuleTests : IDisposable
    {
        /// <summary>
        /// This is the WordprocessingML namespace. Both WriteTemplate and Texts build and query
        /// elements in it.
        /// </summary>
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "docmgr-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // A test that fails before WriteTemplate never creates the folder, so its existence is
            // checked first.
            if (Directory.Exists(_root))
            {
                Directory.Delete(_root, true);
            }
        }

        [Fact]
        public void A_word_template_becomes_a_filled_document_in_the_clients_folder()
        {
            // The client number placeholder is built from the resource string, so the test follows
            // whatever name the resources give it.
            var template = WriteTemplate("Letter.dotx",
                "Dear <ContactPerson> of <ClientName>, client <" + ResourcesBureauBase.Client_Number + ">",
                "<CustomText> - <UserName>, <CompanyName>");
            var client = new Person { CompanyName = "Acme ApS", ClientNumber = "1042", ContactPersonFirstName = "Hanne" };
            var user = new Person { FirstName = "Jens", LastName = "Holm" };
            // The 42/Documents folders do not exist yet, so the task has to create the target's
            // folders.
            var target = Path.Combine(_root, "42", "Documents", "Letter.docx");

            // The arguments are passed positionally: client, user, office, custom text, a flag,
            // the template and the target. This test passes true for the flag.
            Task().Do(client, user, new Office { Name = "Vejle office" }, "Thank you", true, template, target);

            // Tracing the fill: ContactPerson becomes the client's first name "Hanne", UserName
            // becomes "Jens Holm" from the first and last names, and CompanyName becomes the
            // office name, not the client's company.
            Assert.Equal(new[] { "Dear Hanne of Acme ApS, client 1042", "Thank you - Jens Holm, Vejle office" }, Texts(target));
            // The template itself stays as it was.
            Assert.Contains("<ClientName>", Texts(template)[0]);
        }

        [Fact]
        public void Without_extended_replace_the_client_number_stays_and_an_existing_file_is_not_overwritten()
        {
            var placeholder = "<" + ResourcesBureauBase.Client_Number + ">";
            var template = WriteTemplate("Note.docx", "<ClientName> " + placeholder);
            var target = Path.Combine(_root, "42", "Note.docx");
            var client = new Person { CompanyName = "Acme ApS", ClientNumber = "1042" };

            // With the flag false and no user, office or text, only ClientName is filled and the
            // client number placeholder is left as written.
            Task().Do(client, null, null, null, false, template, target);
            Assert.Equal(new[] { "Acme ApS " + placeholder }, Texts(target));

            // A second run onto an existing target throws IOException, and the next assert shows
            // the first result is untouched.
            Assert.Throws<IOException>(() => Task().Do(client, null, null, null, false, template, target));
            Assert.Equal(new[] { "Acme ApS " + placeholder }, Texts(target));
        }

        private static ICreateDocumentFromTemplateTask Task()
        {
            // The container starts empty, so the task resolves only if the module's Decorate
            // registers it and its dependencies.
            var container = UnityForDocumentManager.Mgr.Decorate(new UnityContainer());
            return container.Resolve<ICreateDocumentFromTemplateTask>();
        }

        private string WriteTemplate(string name, params string[] paragraphs)
        {
            Directory.CreateDirectory(_root);
            var path = Path.Combine(_root, name);
            // Each paragraph becomes one w:p holding one run with one text element.
            var body = new XElement(W + "body", paragraphs.Select(p => new XElement(W + "p", new XElement(W + "r", new XElement(W + "t", p)))));
            // The package holds no part besides the document body, which is enough for both the
            // task and Texts here.
            using (var archive = ZipFile.Open(path, ZipArchiveMode.Create))
            using (var stream = archive.CreateEntry("word/document.xml").Open())
            {
                new XDocument(new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W.NamespaceName), body)).Save(stream);
            }

            return path;
        }

        private static string[] Texts(string path)
        {
            using (var archive = ZipFile.OpenRead(path))
            using (var stream = archive.GetEntry("word/document.xml").Open())
            {
                // All text elements of a paragraph are joined, so the comparison does not depend
                // on how the result splits text into runs.
                return XDocument.Load(stream).Descendants(W + "p").Select(p => string.Concat(p.Descendants(W + "t").Select(t => t.Value))).ToArray();
            }
        }
    }
}
