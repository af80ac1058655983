/*
 * Builds an XML document in memory from a bureau's details, its contact person, the logged-in
 * administrator and a list of client rows, and returns it without saving. Do fills a root
 * Uppdragsanmalan element with a Filinlamnare block of bureau data. It then adds an
 * UppgiftOmMedlem block holding the administrator's number, a membership value and one Kund
 * element per client row. Identity numbers pass through GetSsn before they are written, and each
 * reporting type becomes an Uppgiftstyp element through GetUppgiftTypeNode. The root uses one
 * namespace prefix and every other element uses a second.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks.Impl
{
	public class CreateXml : ICreateXml
	{
	    private readonly IGetBuildVersionTask getBuildVersionTask;

        /// <summary>
        /// The build-version task is resolved once here and kept for the life of the instance.
        /// </summary>
        public CreateXml(ISetupConfigurator configurator)
        {
			getBuildVersionTask = configurator.Resolve<IGetBuildVersionTask>();
        }
		
	    /// <summary>
	    /// Each argument is dereferenced without a null check, so a null person, bureau, admin or
	    /// list throws before any document is returned. Nothing is written to disk, and the caller
	    /// owns the returned document.
	    /// </summary>
	    public XmlDocument Do(Cyvevia.Bureau.Data.Entities.Impl.Person contactPerson, Cyvevia.Bureau.Data.Entities.Impl.BureauInformation bureauInformation,
            List<IClientAssignmentTaskListRowVM> listOfOkClients, Cyvevia.Bureau.Data.Entities.Impl.Person loggedInAdmin)
	    {
	        XmlDocument xmlDoc;
	        
	        try
	        {
	                xmlDoc = new XmlDocument();

                    //Declare prefix name and namespace Uppdragsanmalan
                    var prefix1 = "gebein";
				    var prefix1Namespace = "http://xmls.skatteverket.se/se/skatteverket/bq/instans/gemensamInformationForBeskattning/1.0";
                    
                    //Declare prefix name and namespace Kund
				    var prefix2 = "gebeko";
				    var prefix2Namespace = "http://xmls.skatteverket.se/se/skatteverket/bq/komponent/gemensamInformationForBeskattning/1.0";

				    // The declaration is appended first, and the root is attached only at the end,
				    // which keeps the declaration as the document's first node.
				    var xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
				    xmlDoc.AppendChild(xmldecl);

				    var uppdragsanmalanNode = xmlDoc.CreateElement(prefix1, "Uppdragsanmalan", prefix1Namespace);
				    // The schema location is created in the xsi namespace, and the prefix
				    // declarations below are written with SetAttribute.
				    var schemaLocationAttribute = xmlDoc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
				    schemaLocationAttribute.Value = "http://xmls.skatteverket.se/se/skatteverket/bq/instans/gemensamInformationForBeskattning/1.0 Uppdragsanmalan.xsd";
				    uppdragsanmalanNode.SetAttributeNode(schemaLocationAttribute);

				    // Declaring xsi and both prefixes on the root puts them in scope for every
				    // descendant, so child elements created in those namespaces need no
				    // declarations of their own when the document is written.
				    uppdragsanmalanNode.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				    uppdragsanmalanNode.SetAttribute("xmlns:gebein", "http://xmls.skatteverket.se/se/skatteverket/bq/instans/gemensamInformationForBeskattning/1.0");
				    uppdragsanmalanNode.SetAttribute("xmlns:gebeko", "http://xmls.skatteverket.se/se/skatteverket/bq/komponent/gemensamInformationForBeskattning/1.0");

				    //Prefix2
				    var filinlamnareNode = xmlDoc.CreateElement(prefix2, "Filinlamnare", prefix2Namespace);

				    var skapadNode = xmlDoc.CreateElement(prefix2, "Skapad", prefix2Namespace);
				    // The "s" format gives local time as year-month-dayThour:minute:second, with
				    // no time zone offset.
				    skapadNode.InnerText = DateTime.Now.ToString("s");
				    filinlamnareNode.AppendChild(skapadNode);

                    //BOR
				    skapadNode = xmlDoc.CreateElement(prefix2, "Orgnr", prefix2Namespace);
				    skapadNode.InnerText = this.GetSsn(bureauInformation.Ssn);
				    filinlamnareNode.AppendChild(skapadNode);

                    //BOR
                    skapadNode = xmlDoc.CreateElement(prefix2, "Namn", prefix2Namespace);
				    skapadNode.InnerText = bureauInformation.Name;
				    filinlamnareNode.AppendChild(skapadNode);

                    //ANSVARIG ADMINISTRATOR
                    skapadNode = xmlDoc.CreateElement(prefix2, "Kontaktperson", prefix2Namespace);
				    skapadNode.InnerText = contactPerson.AdministratorFullNameNoSignature;
				    filinlamnareNode.AppendChild(skapadNode);

                    //BOR
                    skapadNode = xmlDoc.CreateElement(prefix2, "Adress", prefix2Namespace);
				    skapadNode.InnerText = bureauInformation.Address;
				    filinlamnareNode.AppendChild(skapadNode);

                    //BOR
                    skapadNode = xmlDoc.CreateElement(prefix2, "Postnummer", prefix2Namespace);
				    skapadNode.InnerText = bureauInformation.PostalCode;
				    filinlamnareNode.AppendChild(skapadNode);

                    //BOR
                    skapadNode = xmlDoc.CreateElement(prefix2, "Postort", prefix2Namespace);
				    skapadNode.InnerText = bureauInformation.City;
				    filinlamnareNode.AppendChild(skapadNode);

                    //BOR
                    skapadNode = xmlDoc.CreateElement(prefix2, "Telefon", prefix2Namespace);
				    skapadNode.InnerText = bureauInformation.Telephone;
				    filinlamnareNode.AppendChild(skapadNode);

                    //BOR
                    skapadNode = xmlDoc.CreateElement(prefix2, "Email", prefix2Namespace);
				    skapadNode.InnerText = bureauInformation.Email;
				    filinlamnareNode.AppendChild(skapadNode);

				    // Children of Filinlamnare appear in the output in the order they are appended
				    // above, so moving a block of calls moves that element.
				    uppdragsanmalanNode.AppendChild(filinlamnareNode);

                    // Add new elements
                    var uppgiftOmMedlemNode = xmlDoc.CreateElement(prefix2, "UppgiftOmMedlem", prefix2Namespace);

                    // Loggedin Admin
                    var kund = xmlDoc.CreateElement(prefix2, "UppgiftslamnarePersonnummerMedSekel", prefix2Namespace);
                    // The administrator's number goes through the same GetSsn normalisation as the
                    // bureau and client numbers.
                    kund.InnerText = this.GetSsn(loggedInAdmin.Ssn);
                    uppgiftOmMedlemNode.AppendChild(kund);

                    var enumBureaumedlemsskap = string.Empty;
				    // Only a positive TradeOrganizationId is mapped, and a null, zero or negative
				    // value leaves Medlemsskap present but empty. The cast accepts any int, so a
				    // value with no named TradeOrganizationEnum member is written as its digits:
				    // an undefined 7 becomes "7".
				    if (loggedInAdmin.TradeOrganizationId != null && loggedInAdmin.TradeOrganizationId > 0)
				    {
                       enumBureaumedlemsskap =  ((TradeOrganizationEnum)loggedInAdmin.TradeOrganizationId.Value).ToString();
                   }

                    var uppgiftslamnarePType = xmlDoc.CreateElement(prefix2, "Medlemsskap", prefix2Namespace);
				    uppgiftslamnarePType.InnerText = enumBureaumedlemsskap;
					uppgiftOmMedlemNode.AppendChild(uppgiftslamnarePType);
					//added elements end

                    foreach (var kundNode in listOfOkClients)
				    {
				        // One Kund is written per row, in list order. An empty list leaves
				        // UppgiftOmMedlem with only the administrator number and Medlemsskap.
				        var organizationNode = xmlDoc.CreateElement(prefix2, "Kund", prefix2Namespace);

				        var ornNode = xmlDoc.CreateElement(prefix2, "Organisationsnummer", prefix2Namespace);
				        ornNode.InnerText = this.GetSsn(kundNode.Ssn);
				        organizationNode.AppendChild(ornNode);

                        // An unsubscribed row gets only an Avanmalan element with "JA", and its
                        // reporting-type flags are ignored.
                        if (kundNode.IsUnsubscribe)
				        {
				            var avanmalanNode = xmlDoc.CreateElement(prefix2, "Avanmalan", prefix2Namespace);
				            avanmalanNode.InnerText = "JA";
				            organizationNode.AppendChild(avanmalanNode);
				        }
                        else
                        { 
                            // Each true flag adds its own Uppgiftstyp in the fixed order below, so
                            // a row with IsVat and IsIncomeTax gets MOMS then INK_SKATT. A row
                            // with no flag set gets a Kund holding only Organisationsnummer.
                            string type = string.Empty;
				            if (kundNode.IsVat)
				            {
				                type = "MOMS";
				                organizationNode.AppendChild(GetUppgiftTypeNode(xmlDoc, prefix2, prefix2Namespace, type));
				            }

                            if (kundNode.IsEmployerFeeAndTaxDeductions)
				            {
				                type = "ARB_AVG_AVDR_SKATT";
				                organizationNode.AppendChild(GetUppgiftTypeNode(xmlDoc, prefix2, prefix2Namespace, type));
				            }

                            if (kundNode.IsIncomeTax)
				            {
				                type = "INK_SKATT";
				                organizationNode.AppendChild(GetUppgiftTypeNode(xmlDoc, prefix2, prefix2Namespace, type));
				            }

                            if (kundNode.IsControlData)
				            {
				                type = "KU";
				                organizationNode.AppendChild(GetUppgiftTypeNode(xmlDoc, prefix2, prefix2Namespace, type));
				            }

                            if (kundNode.IsExciseTax)
				            {
				                type = "PUNKTSKATT";
				                organizationNode.AppendChild(GetUppgiftTypeNode(xmlDoc, prefix2, prefix2Namespace, type));
				            }

                            if (kundNode.IsPeriodicSummaries)
				            {
				                type = "PERIODISKA_SAM";
				                organizationNode.AppendChild(GetUppgiftTypeNode(xmlDoc, prefix2, prefix2Namespace, type));
                            }
                        }

                        uppgiftOmMedlemNode.AppendChild(organizationNode);
                    }

                    uppdragsanmalanNode.AppendChild(uppgiftOmMedlemNode);
				    // The root is attached only after its whole subtree is built, and it becomes
				    // the document's second child after the declaration.
				    xmlDoc.AppendChild(uppdragsanmalanNode);
	        }
	        catch (Exception)
	        {
	            throw;
	        }

		    return xmlDoc;
		}

        /// <summary>
        /// Returns a detached Uppgiftstyp element whose text is the given type code, and the caller
        /// must append it.
        /// </summary>
        private XmlElement GetUppgiftTypeNode(XmlDocument xmlDoc,string prefix2, string prefix2Namespace,string name)
        {
            var uppgiftTyp = xmlDoc.CreateElement(prefix2, "Uppgiftstyp", prefix2Namespace);
            uppgiftTyp.InnerText = name;
            return uppgiftTyp;
        }

        /// <summary>
        /// Expands the number with SsnUtil.GetFullSsn, then strips the separator. If the result
        /// contains a plus, every plus is removed and any hyphen is kept; otherwise every hyphen is
        /// removed. A result of the form digits-digits thus becomes one run of digits, and a null
        /// result throws at Contains.
        /// </summary>
        private string GetSsn(string ssn)
        {
            ssn = SsnUtil.GetFullSsn(ssn, false);
            ssn = ssn.Replace(ssn.Contains("+") ? "+" : "-", "");

            return ssn;
        }
	}
}
