/*
 * Copies a template file to its target and, for Word OpenXML files, opens the copy as a zip
 * archive to fill placeholders in place. Do first checks the template, creates the target folder
 * and copies the file. It then builds the placeholder values once and walks every text element of
 * the main document, header and footer parts. Each text goes through Fill and, with extended
 * replacement, through the command parameter service's ReplaceCustomStrings. Only parts whose text
 * changed are written back into the archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// Copies the template to the target path and, for Word OpenXML files (.docx, .docm, .dotx,
    /// .dotm), fills the placeholders written as "&lt;Name&gt;" (the convention of the command
    /// parameters) in the text of the body, headers and footers. Other file types are copied as
    /// they are. A placeholder must stand inside one text run of the document to be found.
    /// </summary>
    public class CreateDocumentFromTemplateTask : ICreateDocumentFromTemplateTask
    {
        public const string ClientNameField = "ClientName";
        public const string ContactPersonField = "ContactPerson";
        public const string UserNameField = "UserName";
        public const string UserSignatureField = "UserSignature";
        public const string CompanyNameField = "CompanyName";
        public const string CustomTextField = "CustomText";
        public const string DateField = "Date";

        /// <summary>
        /// Compared case-insensitively against the template's extension, so ".DOCX" also counts as
        /// a Word file.
        /// </summary>
        private static readonly string[] WordOpenXmlExtensions = { ".docx", ".docm", ".dotx", ".dotm" };
        /// <summary>
        /// The WordprocessingML main namespace; W + "t" names the text elements whose values are
        /// filled.
        /// </summary>
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        private readonly IUnityContainer container;

        public CreateDocumentFromTemplateTask(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// With extendedReplace the client's number, SSN and custom fields are filled too, through
        /// the command parameter service. An existing target file is not overwritten.
        /// </summary>
        public void Do(Person client, Person user, Office company, string customText, bool extendedReplace, string templatePath, string targetFilePath)
        {
            if (!File.Exists(templatePath))
            {
                throw new FileNotFoundException("The template was not found.", templatePath);
            }

            var targetFolder = Path.GetDirectoryName(targetFilePath);
            if (!string.IsNullOrEmpty(targetFolder))
            {
                Directory.CreateDirectory(targetFolder);
            }

            // The copy comes first, so other file types end up copied unchanged. With overwrite
            // set to false, File.Copy throws IOException when the target already exists.
            File.Copy(templatePath, targetFilePath, false);

            if (!WordOpenXmlExtensions.Contains(Path.GetExtension(templatePath), StringComparer.OrdinalIgnoreCase))
            {
                return;
            }

            var values = GetFieldValues(client, user, company, customText);
            // Stays null unless extendedReplace is set and a client is given, so the second
            // replacement pass is skipped in every other case.
            INjCommandOptionalParameterService parameterService = null;
            if (extendedReplace && client != null)
            {
                parameterService = container.Resolve<INjCommandOptionalParameterService>();
            }

            using (var archive = ZipFile.Open(targetFilePath, ZipArchiveMode.Update))
            {
                // Entries are copied into a list first, because the loop deletes and creates
                // entries, which would change archive.Entries during enumeration.
                var parts = archive.Entries.Where(IsTextPart).ToList();
                foreach (var part in parts)
                {
                    XDocument xml;
                    using (var stream = part.Open())
                    {
                        xml = XDocument.Load(stream);
                    }

                    var changed = false;
                    foreach (var text in xml.Descendants(W + "t"))
                    {
                        var filled = Fill(text.Value, values);
                        if (parameterService != null)
                        {
                            // Runs after Fill on the already filled text, once for each text
                            // element.
                            filled = parameterService.ReplaceCustomStrings(filled, client);
                        }

                        if (filled != text.Value)
                        {
                            text.Value = filled;
                            // Without xml:space="preserve", Word drops leading and trailing spaces
                            // of a w:t value, such as those left around a value that was filled
                            // in.
                            text.SetAttributeValue(XNamespace.Xml + "space", "preserve");
                            changed = true;
                        }
                    }

                    if (changed)
                    {
                        // The name is read before Delete, and a new entry with the same name
                        // receives the saved XML. The changed part then replaces the old one.
                        var name = part.FullName;
                        part.Delete();
                        using (var stream = archive.CreateEntry(name).Open())
                        {
                            xml.Save(stream);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches "word/document.xml" and XML parts under word/ whose file name starts with
        /// "header" or "footer". For example, "word/header1.xml" and "word/footer2.xml" match, but
        /// "word/footnotes.xml" and "word/_rels/document.xml.rels" do not.
        /// </summary>
        private static bool IsTextPart(ZipArchiveEntry entry)
        {
            var name = entry.FullName;
            return name.StartsWith("word/", StringComparison.OrdinalIgnoreCase) &&
                   name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) &&
                   (name.Equals("word/document.xml", StringComparison.OrdinalIgnoreCase) ||
                    Path.GetFileName(name).StartsWith("header", StringComparison.OrdinalIgnoreCase) ||
                    Path.GetFileName(name).StartsWith("footer", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Missing entities give null values, which Fill turns into empty text. Date is today's
        /// date in the current culture's short format.
        /// </summary>
        private static Dictionary<string, string> GetFieldValues(Person client, Person user, Office company, string customText)
        {
            return new Dictionary<string, string>
            {
                { ClientNameField, client?.PersonFullNameWithCompanyFallback },
                { ContactPersonField, client?.ContactPersonFirstName },
                { UserNameField, user?.FullName },
                { UserSignatureField, user?.Signature },
                { CompanyNameField, company?.Name },
                { CustomTextField, customText },
                { DateField, DateTime.Today.ToShortDateString() }
            };
        }

        /// <summary>
        /// Replaces every "&lt;Key&gt;" in the text with its value, using case-sensitive ordinal
        /// matching. For example, "Date: &lt;Date&gt;" becomes "Date: " followed by today's short
        /// date, and "&lt;CompanyName&gt;" with no office becomes "".
        /// </summary>
        private static string Fill(string text, Dictionary<string, string> values)
        {
            foreach (var value in values)
            {
                text = text.Replace("<" + value.Key + ">", value.Value ?? string.Empty);
            }

            return text;
        }
    }
}
