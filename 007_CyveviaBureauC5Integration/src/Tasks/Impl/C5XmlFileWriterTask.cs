/*
 * Writes one client to an XML file in the output folder given at construction.
 * CreateXmlFileForPerson creates the folder and the file and turns any exception into a logged
 * warning and a false result. WriteDocument emits the root element with one child per field.
 * GetClientType turns the person type into a label: a fixed switch covers the Danish types, and
 * IC5IntegrationDbFacade, resolved from the container, is the fallback for the rest.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.C5Integration.IntegrationFacades;
using Cyvevia.Bureau.C5Integration.Properties;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.C5Integration.Tasks.Impl
{
    /// <summary>
    /// Writes a client as the CustomerDocument file that C5 reads: the same tags the import reads,
    /// so a written file imports back into the same client. The file is named after the given name
    /// (the client number) with ".xml", in the output folder.
    /// </summary>
    public class C5XmlFileWriterTask : IC5XmlFileWriterTask
    {
        private readonly IUnityContainer container;
        private readonly string outputFolderName;

        /// <summary>
        /// outputFolderName is kept as given, and each file name is combined with it on every call.
        /// </summary>
        public C5XmlFileWriterTask(IUnityContainer container, string outputFolderName)
        {
            this.container = container;
            this.outputFolderName = outputFolderName;
        }

        /// <summary>
        /// Returns true only when the whole document was written and the writer was disposed
        /// without an exception.
        /// </summary>
        public bool CreateXmlFileForPerson(string fileName, Person p, string adminSignature)
        {
            L.LogMe("fileName=" + fileName + " Person.id=" + p.Id);
            try
            {
                // Creating a folder that already exists does nothing, so every call can run this
                // step.
                Directory.CreateDirectory(outputFolderName);
                var filePath = Path.Combine(outputFolderName, fileName + ".xml");
                // Writes UTF-8 without a byte order mark, indented. XmlWriter.Create on a path
                // replaces any existing file with the same name.
                var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
                using (var writer = XmlWriter.Create(filePath, settings))
                {
                    WriteDocument(writer, p, adminSignature);
                }

                L.LogMeEnd("result=true");
                return true;
            }
            catch (Exception ex)
            {
                L.Log.Warn(ResourceC5Integration.Error_Create_Xml_File, ex);
                return false;
            }
        }

        private void WriteDocument(XmlWriter writer, Person p, string adminSignature)
        {
            var isPhysicalPerson = p.ClientMainTypeEnum == ClientMainTypeEnum.Physical;
            writer.WriteStartDocument();
            writer.WriteStartElement(C5Helper.RootTag);

            writer.WriteElementString(C5Helper.BureauId, p.Id.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(C5Helper.ClientNumber, p.ClientNumber);
            writer.WriteElementString(C5Helper.ClientType, GetClientType(p));
            // A physical person's name is the first and last names joined by a space and trimmed,
            // so an empty last name leaves no trailing space.
            writer.WriteElementString(C5Helper.CompanyName, isPhysicalPerson ? (p.FirstName + " " + p.LastName).Trim() : p.CompanyName);
            // The Ssn value goes under the physical or the juridical CVR tag, depending on the
            // main type.
            writer.WriteElementString(isPhysicalPerson ? C5Helper.PhysicalCvr : C5Helper.JuridicalCvr, p.Ssn);

            var address = C5Helper.GetAddress(p, AddressTypeEnum.VisitingAdress);
            // Without a visiting address, the five address elements are left out of the file
            // entirely.
            if (address != null)
            {
                writer.WriteElementString(C5Helper.Address1, address.Address1);
                writer.WriteElementString(C5Helper.Address2, address.Address2);
                writer.WriteElementString(C5Helper.PostalCode, address.PostalCode);
                writer.WriteElementString(C5Helper.City, address.City);
                writer.WriteElementString(C5Helper.Country, address.Country);
            }

            writer.WriteElementString(C5Helper.Phone1, p.Phone1);
            writer.WriteElementString(C5Helper.Phone2, p.Phone2);
            writer.WriteElementString(C5Helper.Mobile, p.Phone3);
            writer.WriteElementString(C5Helper.Email1, p.Email);
            writer.WriteElementString(C5Helper.Email2, p.Email2);
            writer.WriteElementString(C5Helper.Url, p.Url);
            writer.WriteElementString(C5Helper.FiscalYear, C5Helper.GetFiscalYear(p.FiscalYearTypeFk));
            writer.WriteElementString(C5Helper.Administrator, p.Administrator?.Signature);
            writer.WriteElementString(C5Helper.Manager, p.Manager?.Signature);
            // A null IsActiveClient is written as false.
            writer.WriteElementString(C5Helper.ActiveClient, p.IsActiveClient == true ? "true" : "false");
            // A fixed invariant format with 24-hour time keeps the timestamp the same whatever the
            // machine's culture.
            writer.WriteElementString(C5Helper.TimeStamp, p.DateModified.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            writer.WriteElementString(C5Helper.UpdatedBySignature, adminSignature);

            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        /// <summary>
        /// The type label the import maps back to the same type: an estate and a salary receiver
        /// have their own labels; a type without a C5 label is written under its name in the
        /// database, which the import also accepts.
        /// </summary>
        private string GetClientType(Person p)
        {
            // For a private person, the estate flag takes precedence over the salary-receiver
            // flag, and with both unset the private person label is written.
            switch (p.PersonTypeEnum)
            {
                case PersonTypeEnum.DK_Privatperson:
                    if (p.IsEstate == true) return C5Helper.PtDodsbo;
                    return p.DK_IsLonmodtagerHovedaktionaer == true ? C5Helper.PtLonmodtB : C5Helper.PtPrivatPerson;
                case PersonTypeEnum.DK_Aktieselskab: return C5Helper.PtAs;
                case PersonTypeEnum.DK_AndelsselskabMedBegraensetAnsvar: return C5Helper.PtAmba;
                case PersonTypeEnum.DK_Andelsboligforening: return C5Helper.PtAndelsbofB;
                case PersonTypeEnum.DK_Anpartsselskab: return C5Helper.PtAps;
                case PersonTypeEnum.DK_Enkeltmandsvirksomhed: return C5Helper.PtPersonligB;
                case PersonTypeEnum.DK_FondSelvejendeInstitution: return C5Helper.PtFondB;
                case PersonTypeEnum.DK_AndenForening: return C5Helper.PtForeningerB;
                case PersonTypeEnum.DK_Interessentskab: return C5Helper.PtIs;
                case PersonTypeEnum.DK_Kommanditselskab: return C5Helper.PtKs;
                case PersonTypeEnum.DK_OffentligEjetVirksomhed: return C5Helper.PtOffentligB;
            }

            // Any type outside the switch asks the database facade, resolved anew on each call,
            // for its string. When the facade has none, an empty client type is written.
            string personTypeString;
            return container.Resolve<IC5IntegrationDbFacade>().GetStringFromPersonType(p.PersonTypeEnum, out personTypeString)
                ? personTypeString
                : string.Empty;
        }
    }
}
