/*
 * Produces an XML file stating which of a given set of product and module numbers are licensed,
 * for the windowless mode of the launcher. The constructor parses the command line into an output
 * path, product numbers and module numbers, then initialises a certificate reader with the product
 * numbers. GenerateLicenseData can therefore only run after construction. It queries the reader
 * for each product and module and saves the document to the output path.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Diagnostics;
using Cyvevia.Utils.Licence.MithrandirCertificateReader;
using Cyvevia.Utils.Mithrandir;


namespace Cyvevia.Utils.Licence.LicenceManagerLauncher
{
    public class ProductLicensDataGenerator
    {
        /// <summary>
        /// The output path comes from the first argument with its prefix stripped; doc.Save
        /// overwrites any existing file there.
        /// </summary>
        private string resultFileName;
        private string[] productNumbers;
        private string[] moduleNumbers;
        private IMithrandirCertificateReader mcr;

        /// <summary>
        /// GenerateLicenseData fills this in the order of productNumbers; its first entry supplies
        /// the customer and user attributes.
        /// </summary>
        private List<string> activatedProductNumbers = new List<string>();

        public ProductLicensDataGenerator(string[] args)
        {
            // Must run first, because it sets productNumbers, which Init below needs.
            parseCommandLine(args);

            // The culture used when no -ci argument is given.
            string ci = "sv-SE";
            foreach (var arg in args)
            {
                if (arg.StartsWith("-ci"))
                {
                    // Every argument is scanned, so a later -ci overrides an earlier one;
                    // "-cien-US" and "-ci en-US" both give "en-US". An unknown name makes the
                    // CultureInfo constructor throw.
                    ci = arg.Replace("-ci", string.Empty).Trim();
                }
            }
            CultureInfo ciInstance = new CultureInfo(ci);
            this.mcr = new MithrandirCertificateReader.MithrandirCertificateReader(ciInstance, DeployEnvironment.Production, "");
            this.mcr.Init(this.productNumbers);
        }

        private void parseCommandLine(string[] args)
        {
            Trace.TraceInformation("parseCommandLine: Parsing the command line arguments...");
            // For example, "-getLicenseInformation:C:\temp\out.xml" yields "C:\temp\out.xml";
            // Replace removes the prefix wherever it occurs.
            this.resultFileName = args[0].Replace("-getLicenseInformation:", String.Empty);
            Trace.TraceInformation("parseCommandLine: Resulting file name: {0}", this.resultFileName);
           
            // In the new format, args[2] is "-productNumbers:A,B" and args[3] is
            // "-moduleNumbers:M1,M2", and args[1] is not read. With exactly three arguments,
            // args[3] throws IndexOutOfRangeException.
            if (args.Length > 2)
            {
                Trace.TraceInformation("parseCommandLine: New cmd arg format detected.");
                // Split(',') keeps empty entries, so "-productNumbers:" gives a single empty
                // product number.
                this.productNumbers = args[2].Replace("-productNumbers:", string.Empty).Split(',');
                this.moduleNumbers = args[3].Replace("-moduleNumbers:", string.Empty).Split(',');
            }
            else
            {
                Trace.TraceInformation("parseCommandLine: Old cmd arg format detected.");
                // In the old format, args[1] holds "P,M1,M2", with the product first and the
                // modules after it. Empty entries are dropped, so "P,,M1" gives product P and
                // module M1. An empty list makes moduleArray[0] throw.
                var moduleArray = args[1].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                this.productNumbers = new string[] { moduleArray[0] };
                // With only "P", the module array has length 0, which later skips the modules
                // element.
                this.moduleNumbers = new string[moduleArray.Length - 1];

                if (moduleArray.Length > 1)
                {
                    Array.Copy(moduleArray, 1, this.moduleNumbers, 0, moduleArray.Length - 1);
                }
            }

            Trace.TraceInformation("parseCommandLine: Product numbers: {0}", string.Join(",", this.productNumbers));
            Trace.TraceInformation("parseCommandLine: Module numbers: {0}", string.Join(",", this.moduleNumbers));
            Trace.TraceInformation("parseCommandLine: Parsing the command line arguments done.");
        }

        public bool GenerateLicenseData()
        {
            Trace.TraceInformation("Start generating license data...");
            XmlDocument doc = new XmlDocument();
            // The root element is always written; with no activated product it carries only
            // activated="False".
            XmlElement productRoot = doc.AppendChild(doc.CreateElement("productLicenseData")) as XmlElement;

            // See if the applicaiton we're checking is activated.
            bool isActivate = false;
            // Every product is checked even after a match, so all activated products are
            // collected.
            foreach (string productNumber in this.productNumbers)
            {
                Trace.TraceInformation("Checking product number: {0}", productNumber);
                if (this.mcr.IsApplicationActivated(productNumber) == true)
                {
                    isActivate = true;
                    this.activatedProductNumbers.Add(productNumber);
                    Trace.TraceInformation("Product number {0} is activated.", productNumber);
                }
                else
                {
                    Trace.TraceInformation("Product number {0} NOT activated.", productNumber);
                }
            }
            // bool.ToString writes "True" or "False".
            productRoot.SetAttribute("activated", isActivate.ToString());
            Trace.TraceInformation("Activated: {0}", isActivate);


            if (isActivate == true)
            {
                // With several activated products, the customer and user details come from the
                // first one in argument order.
                productRoot.SetAttribute("customerNumber", this.mcr.GetCustomerNumber(this.activatedProductNumbers[0]));
                productRoot.SetAttribute("userEmail", this.mcr.GetUserEmail(this.activatedProductNumbers[0]));
                productRoot.SetAttribute("userFirstName", this.mcr.GetUserFirstName(this.activatedProductNumbers[0]));
                productRoot.SetAttribute("userLastName", this.mcr.GetUserLastName(this.activatedProductNumbers[0]));

                // Add the properties of the main application.
                XmlElement applicationRoot = productRoot.AppendChild(doc.CreateElement("application")) as XmlElement;

                Trace.TraceInformation("Number of active products: {0}", this.activatedProductNumbers.Count);
                // If we only have one master license we can simply tell everyone which one we have.
                if (this.activatedProductNumbers.Count == 1)
                {
                    // With one activated product, its name, expiry string and counts are copied
                    // exactly as the reader returns them.
                    applicationRoot.SetAttribute("applicationName", this.mcr.GetLicenceEntryName(this.activatedProductNumbers[0]));
                    applicationRoot.SetAttribute("experiationDate", this.mcr.GetLicenceEntryExpiryDate(this.activatedProductNumbers[0]));
                    applicationRoot.SetAttribute("maxUserCount", this.mcr.GetLicenceEntryMaxUserCount(this.activatedProductNumbers[0]).ToString());
                    applicationRoot.SetAttribute("maxCasesCount", this.mcr.GetLicenceEntryMaxCasesCount(this.activatedProductNumbers[0]).ToString());
                }
                else
                {
                    // With several activated products there is no single name, and both counts are
                    // fixed at "1".
                    applicationRoot.SetAttribute("applicationName", "");

                    DateTime expiryDate = DateTime.MinValue;
                    foreach (string productNumber in this.activatedProductNumbers)
                    {
                        // Each expiry string must match yyyy-MM-dd exactly, or ParseExact throws
                        // FormatException; the null provider means the current culture is used.
                        // Starting from MinValue, the first parsed date always replaces it, and
                        // after that only later dates do, so the latest expiry wins.
                        DateTime expiry = DateTime.ParseExact(this.mcr.GetLicenceEntryExpiryDate(productNumber), "yyyy-MM-dd", null);
                        Trace.TraceInformation("Product {0} expires {1}", productNumber, expiry.ToString());
                        if (expiry > expiryDate)
                        {
                            Trace.TraceInformation("Selecting experation date: {0}.", expiry);
                            expiryDate = expiry;
                        }
                    }
                    // The latest expiry is written back in yyyy-MM-dd form.
                    applicationRoot.SetAttribute("experiationDate", expiryDate.ToString("yyyy-MM-dd"));
                    applicationRoot.SetAttribute("maxUserCount", "1");
                    applicationRoot.SetAttribute("maxCasesCount", "1");
                }

                // Iterate the modules and add the ones that are active.
                if (this.moduleNumbers.Length > 0)
                {
                    // This element is created whenever module numbers were given, so it stays
                    // empty if none of them passes HasModule.
                    XmlElement modulesRoot = applicationRoot.AppendChild(doc.CreateElement("modules")) as XmlElement;
                    foreach (string productNumber in this.moduleNumbers)
                    {
                        // Each module number is checked on its own with HasModule, and only those
                        // that pass get a module element.
                        if (this.mcr.HasModule(productNumber))
                        {
                            Trace.TraceInformation("Active module: {0}", productNumber);
                            XmlElement moduleRoot = modulesRoot.AppendChild(doc.CreateElement("module")) as XmlElement;
                            moduleRoot.SetAttribute("moduleCode", productNumber);
                            moduleRoot.SetAttribute("moduleName", this.mcr.GetLicenceEntryName(productNumber));
                            moduleRoot.SetAttribute("experiationDate", this.mcr.GetLicenceEntryExpiryDate(productNumber));
                            moduleRoot.SetAttribute("maxUserCount", this.mcr.GetLicenceEntryMaxUserCount(productNumber).ToString());
                            moduleRoot.SetAttribute("maxCasesCount", this.mcr.GetLicenceEntryMaxCasesCount(productNumber).ToString());
                        }
                    }
                }
            }
            // The file is saved even when nothing is activated. This line is reached only if no
            // call above threw, so the method returns true or throws, and App catches the
            // exception.
            doc.Save(this.resultFileName);
            Trace.TraceInformation("Done generating license data.");
            return true;
        }
    }
}
