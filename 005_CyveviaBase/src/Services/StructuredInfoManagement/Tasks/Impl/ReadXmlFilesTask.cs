/*
 * Loads country-specific reference tables into model lists, each paired with the table's caption
 * as a header string. The Swedish overload reads four embedded XML resources from this assembly,
 * each laid out as a caption plus table-data rows, and maps row cells by position; the SNI codes
 * are then hung under their index groups by code prefix. The Norwegian and Danish readers instead
 * open .sia files beside the running application through the StructuredInfoUnit manager, which is
 * given a path before the model is requested. Read failures inside each reader are caught, shown
 * in a MessageBox, and the list built so far is returned; only the culture checks at the top of
 * the Danish readers throw out to the caller.
 */
using Cyvevia.Base.Services.StructuredInfoManagement.Model;
using StructuredInfoUnit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Xml;
using System.Xml.Linq;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Tasks.Impl
{
    /// <summary>
    /// Read the different xml files.
    /// </summary>
    internal class ReadXmlFilesTask : IReadXmlFilesTask
    {
        /// <summary>
        /// Read Swedish xml documents.
        /// </summary>
        public void Do(out List<Lkf> Lkfs, out List<TaxOffice> TaxOffices, out List<RespiteTaxOffice> RespiteTaxOffices, out List<SniGroup> SniCodes, out string LkfHeader, out string TaxOfficeHeader, out string RespiteTaxOfficeHeader, out string SniHeader)
        {
            // The four reads are independent: each catches its own errors, so a missing or
            // malformed resource leaves only its own list empty (and its header null when the
            // failure comes before the caption is read) while the rest still load.
            Lkfs = ReadLkfXml(out LkfHeader);
            TaxOffices = ReadTaxOfficesXml(out TaxOfficeHeader);
            RespiteTaxOffices = ReadRespiteTaxOfficesXml(out RespiteTaxOfficeHeader);
            SniCodes = ReadSniCodes(out SniHeader);
        }

        /// <summary>
        /// Norwegian overload: reads one municipality table from disk; see
        /// ReadNorwayMunicipalityFile for where the file must sit.
        /// </summary>
        public void Do(out List<NO_Municipality> NorwayMunicipalities, out string header)
        {
            NorwayMunicipalities = ReadNorwayMunicipalityFile(out header);
        }

        /// <summary>
        /// Read Denmark xml documents.
        /// </summary>
        public void Do(out List<TaxOffice> taxOffices, out string taxOfficeHeader, out List<SniGroup> sniCodes, out string sniHeader)
        {
            // Both readers check for the Danish culture before their try blocks, so under any
            // other culture a NotImplementedException leaves this method and the SNI codes are not
            // read.
            taxOffices = ReadTaxOfficeUsingStructureInfo(out taxOfficeHeader);
            sniCodes = DK_ReadSniCodes(out sniHeader);
        }

        #region Sweden

        /// <summary>
        /// Read xml comtaining lkfs, just load correct xml file and put into xmlDocument.
        /// </summary>
        /// <param name="LkfHeader">The header/intro/label of the file, it was cal Caption in structureinfomanager.</param>
        /// <returns>All lkfs from read file.</returns>
        private List<Lkf> ReadLkfXml(out string LkfHeader)
        {   
            // The header starts as null and stays null if loading fails before the caption is
            // read; the list is returned even on failure, empty or partly filled.
            LkfHeader = null;
            var lkfs = new List<Lkf>();     
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();   
                // The manifest name is built by CreateResourceString; if no resource has that name
                // the stream is null, the StreamReader constructor throws, and the catch below
                // reports it.
                using (var stream = new StreamReader(asm.GetManifestResourceStream(CreateResourceString("municipality-version-Studio.xml"))))
                {
                    using (XmlReader reader = XmlReader.Create(stream))         
                    {   
                        XDocument doc = new XDocument(XDocument.Load(reader));
                        // The first caption element anywhere in the document becomes the header;
                        // ElementAt throws when there is none, which also ends in the catch with
                        // no rows read.
                        LkfHeader = doc.Descendants("caption").ElementAt(0).Value;
                        var rowElements = doc.Descendants("table-data").Descendants("row");                     
                        foreach (var element in rowElements)
                        {
                            var lkf = new Lkf();
                            // Nodes() also yields text and comment nodes; the as-cast turns each
                            // of those into null, and the RemoveAll below drops them so indexes
                            // count element cells only.
                            var cellElements = element.Nodes().Select(x => x as XElement).ToList();
                            cellElements.RemoveAll(x => x == null || x.Value == null);                       
                            if (!cellElements.Contains(null) || cellElements.Count() >= 12)
                            {
                                // Cells are mapped strictly by position: 0 to 2 are names, 3 to 8
                                // and 10 are tax rates normalised to three decimals, 9 is the code
                                // and 11 the climate zone. A row with fewer than twelve element
                                // cells makes ElementAt throw, which stops the whole read and
                                // keeps only the rows added so far.
                                lkf.City = cellElements.ElementAt(0).Value;                            
                                lkf.Parish = cellElements.ElementAt(1).Value;                       
                                lkf.CityParish = cellElements.ElementAt(2).Value;
                                lkf.TotalTaxChurchMember = TaxAsThreeDecimalValue(cellElements.ElementAt(3).Value);                       
                                lkf.TotalTaxNotChurchMember = TaxAsThreeDecimalValue(cellElements.ElementAt(4).Value);
                                lkf.MunicipalityTax = TaxAsThreeDecimalValue(cellElements.ElementAt(5).Value);                       
                                lkf.CountyTax = TaxAsThreeDecimalValue(cellElements.ElementAt(6).Value);
                                lkf.FuneralTax = TaxAsThreeDecimalValue(cellElements.ElementAt(7).Value);                       
                                lkf.ChurchTax = TaxAsThreeDecimalValue(cellElements.ElementAt(8).Value);
                                lkf.LkfCode = cellElements.ElementAt(9).Value;                       
                                lkf.TotalChurchTax = TaxAsThreeDecimalValue(cellElements.ElementAt(10).Value);
                                lkf.ClimateZone = cellElements.ElementAt(11).Value;
                                lkfs.Add(lkf);
                            }
                        }
                    }
                    stream.Dispose();
                }
            }
            catch
            {
                // Any failure in opening, parsing or mapping lands here; the bare catch shows no
                // exception detail and the method still returns the list.
                MessageBox.Show("Error accessing resource: municipality-version-Studio.xml");
            }
            return lkfs;
        }

        /// <summary>
        /// Embedded resource names are the default namespace plus the folder path, so "sni2007.xml"
        /// becomes "Cyvevia.Base.Services.StructuredInfoManagement.Files.sni2007.xml". The file
        /// must stay in that folder and be built as an embedded resource.
        /// </summary>
        private static string CreateResourceString(string fileName)
        {
            return string.Format("Cyvevia.Base.Services.StructuredInfoManagement.Files.{0}", fileName);
        }

        /// <summary>
        /// Reformats a parsed number with at least one integer digit and exactly three decimals,
        /// e.g. "32.1" becomes "32.100" and ".5" becomes "0.500" where the current culture uses a
        /// point; both parsing and formatting follow the current culture. Text that does not parse,
        /// including an empty cell, is returned unchanged.
        /// </summary>
        private string TaxAsThreeDecimalValue(string stringValue)
        {
            decimal value;
            if (decimal.TryParse(stringValue, out value))
            {
                return value.ToString("#0.000");
            }
            return stringValue;
        }

        /// <summary>
        /// Read xml containing tax offices, just load correct xml file and put into xmlDocument.
        /// </summary>
        /// <param name="TaxOfficeHeader">The header/intro/label of the file, it is called Caption in structureinfomanager.</param>
        /// <returns>All taxoffices from read file.</returns>
        private List<TaxOffice> ReadTaxOfficesXml(out string TaxOfficeHeader)
        {                             
            // Same load-and-map pattern as ReadLkfXml, but here the null entries from non-element
            // nodes stay in the sequence, so positions refer to raw child nodes.
            TaxOfficeHeader = null;
            var taxOffices = new List<TaxOffice>();
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                using (var stream = new StreamReader(asm.GetManifestResourceStream(CreateResourceString("skatteverket-offices-version-Studio.xml"))))
                {
                    using (XmlReader reader = XmlReader.Create(stream))
                    {
                        XDocument doc = new XDocument(XDocument.Load(reader));
                        TaxOfficeHeader = doc.Descendants("caption").ElementAt(0).Value;
                        var rowElements = doc.Descendants("table-data").Descendants("row");
                        foreach (var element in rowElements)
                        {    
                            var taxOffice = new TaxOffice();
                            // With no ToList, cellElements is a lazy query re-run for each
                            // Contains, Count and ElementAt call; an entry is null wherever a
                            // child node is not an element.
                            var cellElements = element.Nodes().Select(x => x as XElement);
                            // A row is skipped only when it has a non-element child and fewer than
                            // six children in all; otherwise it is mapped, and a missing position
                            // makes ElementAt throw.
                            if (!cellElements.Contains(null) || cellElements.Count() >= 6)
                            {
                                // Only the region code tolerates a non-element first node,
                                // becoming empty; a null at any later position throws a
                                // NullReferenceException and ends the read in the catch.
                                taxOffice.RegionCode = cellElements.ElementAt(0) == null ? string.Empty : cellElements.ElementAt(0).Value;
                                taxOffice.OfficeCode = cellElements.ElementAt(1).Value;
                                taxOffice.Address = cellElements.ElementAt(2).Value;
                                taxOffice.PostalNumber = cellElements.ElementAt(3).Value;
                                taxOffice.PostalAddress = cellElements.ElementAt(4).Value;
                                taxOffice.FullName = cellElements.ElementAt(5).Value;
                                taxOffices.Add(taxOffice);
                            }
                        }
                    }
                    stream.Dispose();
                }
            }
            catch
            {
                MessageBox.Show("Error accessing resource: skatteverket-offices-version-Studio.xml");
            }
            return taxOffices;
        }

        /// <summary>
        /// Reads the respite tax offices the same way as ReadTaxOfficesXml; here the columns are
        /// full name, address, postal number, postal address and office code, in that order, and a
        /// null at any of the five positions throws into the catch.
        /// </summary>
        private List<RespiteTaxOffice> ReadRespiteTaxOfficesXml(out string RespiteTaxOfficeHeader)
        {
            RespiteTaxOfficeHeader = null;
            var respiteTaxOffices = new List<RespiteTaxOffice>();
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                using (var stream = new StreamReader(asm.GetManifestResourceStream(CreateResourceString("skatteverket-respite-offices-version-Studio.xml"))))
                {
                    using (XmlReader reader = XmlReader.Create(stream))
                    {
                        XDocument doc = new XDocument(XDocument.Load(reader));
                        RespiteTaxOfficeHeader = doc.Descendants("caption").ElementAt(0).Value;
                        var rowElements = doc.Descendants("table-data").Descendants("row");
                        foreach (var element in rowElements)
                        {
                            var respiterTaxOffice = new RespiteTaxOffice();
                            var cellElements = element.Nodes().Select(x => x as XElement);
                            if (!cellElements.Contains(null) || cellElements.Count() >= 5)
                            {
                                respiterTaxOffice.FullName = cellElements.ElementAt(0).Value;
                                respiterTaxOffice.Address = cellElements.ElementAt(1).Value;
                                respiterTaxOffice.PostalNumber = cellElements.ElementAt(2).Value;
                                respiterTaxOffice.PostalAddress = cellElements.ElementAt(3).Value;
                                respiterTaxOffice.OfficeCode = cellElements.ElementAt(4).Value;
                                respiteTaxOffices.Add(respiterTaxOffice);
                            }
                        }
                    }
                    stream.Dispose();
                }
            }
            catch
            {
                MessageBox.Show("Error accessing resource: skatteverket-respite-offices-version-Studio.xml");
            }
            return respiteTaxOffices;
        }

        /// <summary>
        /// Read xml two xmls, first containing SNI-codes one and where after seperate codes and information. Xmls already in storages, just get them and put into xmlDocuments.
        /// </summary>
        /// <param name="SniHeader">The header/intro of the file, it is called Caption in structureinfomanager.</param>
        /// <returns>SNI-groups containing all underlying SNI-codes.</returns>
        private List<SniGroup> ReadSniCodes(out string SniHeader)
        {
            // Two passes share sniGroups: the index file first creates the groups, then the code
            // file fills them. The passes have separate try blocks, so a failed index read still
            // lets the code file load, though its codes then have no group to join.
            SniHeader = null;
            var sniGroups = new List<SniGroup>();
            Assembly asm = Assembly.GetExecutingAssembly();

            //Start with sni indexes.
            try
            {
                using (var stream = new StreamReader(asm.GetManifestResourceStream(CreateResourceString("sni2007index.xml"))))
                {
                    using (XmlReader reader = XmlReader.Create(stream))
                    {
                        XDocument doc = new XDocument(XDocument.Load(reader));

                        var indexHeader = doc.Descendants("caption").ElementAt(0).Value;
                        var rowElements = doc.Descendants("table-data").Descendants("row");

                        foreach (var element in rowElements)
                        {
                            var sniGroup = new SniGroup();
                            var cellElements = element.Nodes().Select(x => x as XElement);
                            if (!cellElements.Contains(null) || cellElements.Count() >= 2)
                            {
                                // If the first child node is not an element, code and name shift
                                // one position right; newlines are stripped from the code so the
                                // prefix match in the second pass compares only the code text.
                                sniGroup.Code = cellElements.ElementAt(0) == null ? cellElements.ElementAt(1).Value.Replace("\n", "") : cellElements.ElementAt(0).Value.Replace("\n", "");
                                sniGroup.GroupName = cellElements.ElementAt(1) == null ? cellElements.ElementAt(2).Value : cellElements.ElementAt(1).Value; 
                                sniGroups.Add(sniGroup);
                            }
                        }
                    }
                    stream.Dispose();
                }
            }
            catch
            {
                MessageBox.Show("Error accessing resource: sni2007index.xml");
            }

            //Continue with sni codes.
            try
            {
                // Codes are collected into a local list first and attached to groups only after
                // the whole file is parsed.
                using (var stream = new StreamReader(asm.GetManifestResourceStream(CreateResourceString("sni2007.xml"))))
                {
                    var sniCodes = new List<SniCode>();

                    using (XmlReader reader = XmlReader.Create(stream))
                    {
                        XDocument doc = new XDocument(XDocument.Load(reader));

                        // SniHeader takes the caption of the code file, not of the index file.
                        SniHeader = doc.Descendants("caption").ElementAt(0).Value;
                        var rowElements = doc.Descendants("table-data").Descendants("row");

                        foreach (var element in rowElements)
                        {
                            var sniCode = new SniCode();
                            var cellElements = element.Nodes().Select(x => x as XElement);
                            if (!cellElements.Contains(null) || cellElements.Count() >= 2)
                            {
                                sniCode.Sni = cellElements.ElementAt(0) == null ? cellElements.ElementAt(1).Value.Replace("\n", "") : cellElements.ElementAt(0).Value.Replace("\n", "");
                                sniCode.Description = cellElements.ElementAt(1) == null ? cellElements.ElementAt(2).Value : cellElements.ElementAt(1).Value;
                                sniCodes.Add(sniCode);
                            }
                        }
                    }

                    foreach (var sniGroup in sniGroups)
                    {
                        // A code joins every group whose code is a prefix of it, e.g. code "01110"
                        // goes under group "01"; a code matching no group is dropped, and one
                        // matching several groups is added to each.
                        sniGroup.SniCodes.AddRange(sniCodes.Where(x=>x.Sni.StartsWith(sniGroup.Code)).ToList());
                    }
                    stream.Dispose();
                }
            }
            catch
            {
                // Groups from the first pass are still returned; those the attach loop had not
                // reached carry no codes.
                MessageBox.Show("Error accessing resource: sni2007.xml");
            }

            return sniGroups;
        }

        #endregion

        #region Norway
        /// <summary>
        /// Read the norwegien municipality file which is a sia file.
        /// </summary>        
        public static List<NO_Municipality> ReadNorwayMunicipalityFile(out string header)
        {
            // Unlike the Swedish readers, the header starts as an empty string, and the data comes
            // from a file on disk rather than an embedded resource.
            var municipalies = new List<NO_Municipality>();
            header = string.Empty;
            try
            {
                // The data file is looked up beside the entry executable (in a host without one,
                // such as a test runner's domain, the application's base folder), under
                // Resources\Data\NOR, and not inside this assembly.
                var executablePath = Assembly.GetEntryAssembly() == null ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                // Path.GetDirectoryName gives null for a root path; the empty list and empty
                // header are then returned without showing an error.
                if (executablePath == null) { return municipalies; }
                var siafileName = @"KommuneNr.xml";
                // The path names the .sia container on disk; siafileName, with its .xml extension,
                // is the model name passed to GetModel afterwards.
                var filePath = Path.Combine(new string[] { executablePath, "Resources", "Data", "NOR", "Kommunenr.sia" });
                
                //Read file.
                var structureInfoManager = StructuredInfoUnit.TStructuredInfoManager.GetInstance();
                // The manager comes from GetInstance and Init is given this path before GetModel
                // is called; the Danish readers follow the same order with their own paths.
                structureInfoManager.Init(filePath);
                var tStructuredInfo = structureInfoManager.GetModel(siafileName, null, true);

                //Header
                header = tStructuredInfo.Caption;
                //Rows
                for (int i = 0; i < tStructuredInfo.RowCount; i++)
                {
                    var municipality = new NO_Municipality();

                    TStructuredInfoRow row = tStructuredInfo.get_Rows(i);
                    // Column 0 holds the municipality name and column 1 its code, the reverse of
                    // the order in which the model fields are filled below.
                    TStructuredInfoCell municipalityCell = row.get_Cells(0);
                    TStructuredInfoCell codeCell = row.get_Cells(1);

                    municipality.Code = codeCell.ToString();
                    municipality.Name = municipalityCell.ToString();

                    municipalies.Add(municipality);
                }
            }
            catch (Exception ex)
            {
                // Unlike the Swedish readers, the exception text is shown; rows already added are
                // still returned.
                MessageBox.Show("Error while reading Norway kommune file: " + ex.ToString());
            }
            return municipalies;
        }
        #endregion

        #region Denmark

        /// <summary>
        /// Reads tax offices from a .sia file whose folder and name depend on the thread culture;
        /// only Denmark is set up, using Resources, Data, DAN and tax-authorities.sia, with
        /// tax-authorities.xml as the model name.
        /// </summary>
        public static List<TaxOffice> ReadTaxOfficeUsingStructureInfo(out string header)
        {
            var country = string.Empty;
            var sourceFile = string.Empty;
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                country = "DAN";
                sourceFile = "tax-authorities.xml";
            }
            else
            {
                // Thrown before the try, so this exception reaches the caller instead of a
                // MessageBox.
                throw new NotImplementedException("ReadTaxOfficeUsingStructureInfo: " + ThreadCurrentCulturesHelper.CultureName);
            }
            // The .sia name reuses the source file's base name: tax-authorities.xml gives
            // tax-authorities.sia.
            var sourceFileWithoutExt = Path.GetFileNameWithoutExtension(sourceFile);
            var siaFileName = sourceFileWithoutExt + ".sia";
            var taxOffices = new List<TaxOffice>();
            header = string.Empty;
            try
            {
                var executablePath = Assembly.GetEntryAssembly() == null ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                if (executablePath == null) { return taxOffices; }
                var filePath = Path.Combine(new string[] { executablePath, "Resources", "Data", country, siaFileName });

                //Read file.
                var structureInfoManager = StructuredInfoUnit.TStructuredInfoManager.GetInstance();
                structureInfoManager.Init(filePath);
                var tStructuredInfo = structureInfoManager.GetModel(sourceFile, null, true);

                //Header
                header = tStructuredInfo.Caption;
                //Rows
                for (int i = 0; i < tStructuredInfo.RowCount; i++)
                {
                    var taxOffice = new TaxOffice();

                    TStructuredInfoRow row = tStructuredInfo.get_Rows(i);

                    // All cells start null so that any column a culture does not map leaves the
                    // matching TaxOffice field at its default.
                    TStructuredInfoCell regionCodeCell      = null;
                    TStructuredInfoCell officeCodeCell      = null;                    
                    TStructuredInfoCell addressCell         = null;
                    TStructuredInfoCell postalNumberCell    = null;
                    TStructuredInfoCell postalAddressCell   = null;
                    TStructuredInfoCell fullNameCell        = null;

                    // The Sweden layout mirrors the six columns of ReadTaxOfficesXml; the Denmark
                    // layout has four columns and no region or office code.
                    if (ThreadCurrentCulturesHelper.IsSweden)
                    {
                        regionCodeCell      = row.get_Cells(0);
                        officeCodeCell      = row.get_Cells(1);
                        addressCell         = row.get_Cells(2);
                        postalNumberCell    = row.get_Cells(3);
                        postalAddressCell   = row.get_Cells(4);
                        fullNameCell        = row.get_Cells(5);
                    }
                    else if (ThreadCurrentCulturesHelper.IsDenmark)
                    {                        
                        addressCell = row.get_Cells(0);
                        postalNumberCell = row.get_Cells(1);
                        postalAddressCell = row.get_Cells(2);
                        fullNameCell = row.get_Cells(3);
                    }
                    else
                    {
                        // Thrown inside the try, so unlike the check at the top this one is caught
                        // and shown in the MessageBox, returning the rows read so far.
                        throw new NotImplementedException("ReadTaxOfficeUsingStructureInfo: " + ThreadCurrentCulturesHelper.CultureName);
                    }

                    if (regionCodeCell != null)
                    {
                        taxOffice.RegionCode = regionCodeCell.ToString();
                    }
                    if(officeCodeCell != null)
                    {
                        taxOffice.OfficeCode = officeCodeCell.ToString();
                    }
                    if(addressCell != null)
                    {
                        taxOffice.Address = addressCell.ToString();
                    }
                    if(postalNumberCell != null)
                    {
                        taxOffice.PostalNumber = postalNumberCell.ToString();
                    }
                    if(postalAddressCell != null)
                    {
                        taxOffice.PostalAddress = postalAddressCell.ToString();
                    }
                    if(fullNameCell != null)
                    {
                        taxOffice.FullName = fullNameCell.ToString();
                    }

                    // Every row produces a TaxOffice; rows are not filtered here as they are in
                    // the Swedish XML readers.
                    taxOffices.Add(taxOffice);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while ReadTaxOfficeUsingStructureInfo: " + ex.ToString());
            }
            return taxOffices;
        }



        /// <summary>
        /// Builds a three-level SNI tree from one flat Danish table: codes are sorted into levels
        /// by their length and then linked by prefix. Like ReadTaxOfficeUsingStructureInfo, it
        /// throws outside the try for any culture but Denmark.
        /// </summary>
        private List<SniGroup> DK_ReadSniCodes(out string SniHeader)
        {
            var country = string.Empty;
            var sourceFile = string.Empty;
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                country = "DAN";
                sourceFile = "sni.xml";
            }
            else
            {
                throw new NotImplementedException("DK_ReadSniCodes: " + ThreadCurrentCulturesHelper.CultureName);
            }

            var sourceFileWithoutExt = Path.GetFileNameWithoutExtension(sourceFile);
            var siaFileName = sourceFileWithoutExt + ".sia";

            SniHeader = null;
            var sniGroups = new List<SniGroup>();

            // Holding lists for the middle levels and the leaf codes; only top-level groups go
            // into sniGroups, which is what the method returns.
            var groupListFor4CodeCount = new List<SniGroup>();
            var groupListFor5CodeCount = new List<SniGroup>();
            var sniCodeListFor8CodeCount = new List<SniCode>();

            try
            {
                var executablePath = Assembly.GetEntryAssembly() == null ? AppDomain.CurrentDomain.BaseDirectory : Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                if (executablePath == null) { return sniGroups; }
                var filePath = Path.Combine(new string[] { executablePath, "Resources", "Data", country, siaFileName });

                //Read file.
                var structureInfoManager = StructuredInfoUnit.TStructuredInfoManager.GetInstance();
                structureInfoManager.Init(filePath);
                var tStructuredInfo = structureInfoManager.GetModel(sourceFile, null, true);

                //Header
                SniHeader = tStructuredInfo.Caption;

                //Rows
                for (int i = 0; i < tStructuredInfo.RowCount; i++)
                {
                    var sniGroup = new SniGroup();
                    // Each group gets its own ChildSniGroups list because 4- and 2-character
                    // groups receive their children by AddRange later.
                    sniGroup.ChildSniGroups = new List<SniGroup>();

                    TStructuredInfoRow row = tStructuredInfo.get_Rows(i);

                    TStructuredInfoCell codeCell = null;
                    TStructuredInfoCell groupNameCell = null;

                    if (ThreadCurrentCulturesHelper.IsDenmark)
                    {
                        codeCell = row.get_Cells(0);
                        groupNameCell = row.get_Cells(1);
                    }
                    else
                    {
                        throw new NotImplementedException("DK_ReadSniCodes: " + ThreadCurrentCulturesHelper.CultureName);
                    }

                    if (codeCell != null)
                    {
                        sniGroup.Code = codeCell.ToString();
                    }
                    if (groupNameCell != null)
                    {
                        sniGroup.GroupName = groupNameCell.ToString();
                    }

                    // Rows are bucketed by the character count of the code (LINQ Count over the
                    // string): up to 2 is a top group, 4 and 5 are sub-groups, 8 is a leaf code
                    // whose GroupName becomes its description. Codes of length 3, 6, 7 or above 8,
                    // and rows with an empty code, are dropped.
                    if (!string.IsNullOrEmpty(sniGroup.Code))
                    {
                        if (sniGroup.Code.Count() <= 2)
                        {
                            sniGroups.Add(sniGroup);
                        }
                        else if (sniGroup.Code.Count() == 4)
                        {
                            groupListFor4CodeCount.Add(sniGroup);
                        }
                        else if (sniGroup.Code.Count() == 5)
                        {
                            groupListFor5CodeCount.Add(sniGroup);
                        }
                        else if (sniGroup.Code.Count() == 8)
                        {
                            sniCodeListFor8CodeCount.Add(new SniCode
                            { 
                                Sni = sniGroup.Code, 
                                Description = sniGroup.GroupName
                            });
                        }
                    }
                }

                //From the 5-digit list insert 8-digit SNI codes in many 5-digit codes childs
                foreach (var sniGroup in groupListFor5CodeCount)
                {
                    // Linking runs bottom-up, but since groups are shared references the order
                    // does not change the final tree: e.g. "01" gets child "0111", which gets
                    // child "01110", which gets every 8-character code starting with "01110".
                    sniGroup.SniCodes.AddRange(sniCodeListFor8CodeCount.Where(x => x.Sni.StartsWith(sniGroup.Code)).ToList());
                }

                //From 4-digit list insert 5-digit SNI code group in child
                foreach (var sniGroup in groupListFor4CodeCount)
                {
                    // A child is chosen purely by prefix, so a 5-character group whose first four
                    // characters match no 4-character group reaches no top group and is left out
                    // of the result.
                    var childSniGroups = groupListFor5CodeCount.Where(x => x.Code.StartsWith(sniGroup.Code)).ToList();

                    sniGroup.ChildSniGroups.AddRange(childSniGroups);
                }

                //From 2-digit list insert 4-digit SNI code group in child
                foreach (var sniGroup in sniGroups)
                {
                    // A top group's code, one or two characters, is matched as a prefix of
                    // 4-character codes; a one-character top code such as "1" collects every
                    // 4-character code beginning with 1.
                    var childSniGroups = groupListFor4CodeCount.Where(x => x.Code.StartsWith(sniGroup.Code)).ToList();

                    sniGroup.ChildSniGroups.AddRange(childSniGroups);
                }
            }
            catch (Exception ex)
            {
                // An exception inside the row loop leaves the top groups found so far in
                // sniGroups, but without children, since linking only happens after all rows are
                // read.
                MessageBox.Show("Error while Reading Denmark Sni codes: " + ex.ToString());
            }
            return sniGroups;
        }
        #endregion
    }
}
