/*
 * Finds the document a client should open for a given document type. It looks first in the current
 * fiscal year's program folder and, when that holds no suitable file, in the previous year's
 * folder so the older file can be converted. Do checks the client folder on disk, and GetDocuments
 * maps the path to a database document node and dispatches by document type to one lookup
 * strategy. Do then either takes a single match or shows a selector dialog. Strategies may ask
 * yes/no questions or show a notice, and they report a cancel through the shared
 * isOkToExecuteCommand field, which Do resets and copies to its out parameter. Strategies also set
 * the selector message and read the type name stored by GetDocuments, so GetDocuments must run
 * before any strategy and before the selector dialog.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using DevExpress.Utils;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Views;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Documents;

#endregion

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    /// <summary>
    /// Per-call state lives in three mutable fields (the selector message, the type name and the OK
    /// flag), and each lookup overwrites them, so overlapping lookups on one instance would
    /// overwrite each other's values.
    /// </summary>
    public class FindNjDocumentTask : IFindNjDocumentTask
    {
        /// <summary>
        /// Resolves the document selector view model each time the selector dialog is shown, in
        /// addition to the services taken in the constructor.
        /// </summary>
        private readonly IUnityContainer container;
        private readonly IDocumentFolderDbFacade documentFolderDbFacade;
        private readonly IDocumentFacade documentFacade;

        private readonly INjFileService njFileService;
        private readonly IGetNjFileMetaData getNjFileMetaDataService;

        /// <summary>
        /// Text shown in the selector dialog. GetProgramFileDocuments sets it to the plain matching
        /// message before each lookup, and strategies switch it to the convertible or mixed message
        /// when older-period files end up in the list.
        /// </summary>
        private string cyveviaDocumentSelectorDialogMessage;
        /// <summary>
        /// Display name of the requested document type, set in GetDocuments and used to build the
        /// dialog titles and the fallback conversion question.
        /// </summary>
        private string cyveviaDocumentTypeName;

        // ReSharper disable once InconsistentNaming
        private bool isOkToExecuteCommand = true;

        /// <summary>
        /// Within this class it resolves only the income declaration dialog view model, shown for
        /// unsupported declarations under the sv-SE culture.
        /// </summary>
        public ISetupConfigurator configurator;

        /// <summary>
        /// Default selector message, used when all listed documents belong to the requested end
        /// month.
        /// </summary>
        private static readonly string MultiMatchingDialogMessage =
            ResourcesBureauBase.Select_Document_To_Open;

        /// <summary>
        /// Selector message used when the list holds only older documents that would be converted.
        /// </summary>
        private static readonly string MultiConvertableDialogMessage =
            ResourcesBureauBase.Select_Document_To_Be_Converted;

        /// <summary>
        /// Selector message used when current matches and newer older-period documents are listed
        /// together.
        /// </summary>
        private static readonly string MultiConvertableMatchingDialogMessage =
            ResourcesBureauBase.Matching_Documents_And_Matching_Documents_That_Needs_To_Be_Converted;

        /// <summary>
        /// Resolves the document, folder, file-name and metadata services from the container once,
        /// and all later lookups reuse these instances.
        /// </summary>
        public FindNjDocumentTask(ISetupConfigurator configurator, IUnityContainer container)
        {
            this.configurator = configurator;
            this.container = container;
            this.documentFacade = container.Resolve<IDocumentFacade>();
            this.documentFolderDbFacade = container.Resolve<IDocumentFolderDbFacade>();
            njFileService = container.Resolve<INjFileService>();
            this.getNjFileMetaDataService = container.Resolve<IGetNjFileMetaData>();
        }

        /// <summary>
        /// Returns the chosen document or null. Null with the out flag true means nothing was found
        /// or the user answered No to a conversion, so the caller may go on. Null with the flag
        /// false means the user cancelled. fullPath is only read here.
        /// </summary>
        public Document Do(Person client, ref string fullPath, int? operationEndMonth,
                           int fiscalYearEndMonth, NjOperationCommandParameters parameters,
                           DocumentTypeEnum? documentTypeEnum, out bool isOkToExecuteCommand)
        {
            Document selectedDocument = null;
            // Resetting the shared flag first means a cancel from an earlier call cannot carry
            // over into this one.
            this.isOkToExecuteCommand = true;

            try
            {
                // Only execute if the client already has a folder, is returning client
                if (Directory.Exists(fullPath))
                {
                    // The ConvertFromLastYear bit doubles as forcePrevYear, so strategies skip
                    // current-year matches and return previous-period candidates instead.
                    var matchingDocuments = GetDocuments(fullPath, client,
                                                         documentTypeEnum, operationEndMonth,
                                                         (parameters &
                                                          NjOperationCommandParameters
                                                              .ConvertFromLastYear) != 0);

                    // A null list comes from a cancelled conversion question. The flag check
                    // covers strategies that return an empty list after a cancel.
                    if (this.isOkToExecuteCommand && matchingDocuments != null)
                    {
                        // In convert mode the selector is always shown, even for a single
                        // candidate or an empty list, so the user confirms which file to convert.
                        // Closing it without a selection clears the flag.
                        if ((parameters & NjOperationCommandParameters.ConvertFromLastYear) != 0)
                        {
                            selectedDocument = this.ShowCyveviaDocumentSelectedDocument(matchingDocuments);
                            this.isOkToExecuteCommand = selectedDocument != null;
                        }
                        else
                        {
                            // One result is opened without asking. Zero results leave
                            // selectedDocument null while the flag stays true.
                            if (matchingDocuments.Count == 1)
                                selectedDocument = matchingDocuments[0];
                            else if (matchingDocuments.Count > 1)
                            {
                                selectedDocument = this.ShowCyveviaDocumentSelectedDocument(matchingDocuments);
                                this.isOkToExecuteCommand = selectedDocument != null;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including one raised while a dialog is open, is rethrown wrapped
                // with the original as inner exception.
                throw new Exception("Error getting document", e);
            }
            // The out parameter mirrors the field. The field is reset to true at the start of Do,
            // so only the current call decides its value.
            isOkToExecuteCommand = this.isOkToExecuteCommand;
            return selectedDocument;
        }

        /// <summary>
        /// Maps the on-disk path to the client's document node, records the type name the dialogs
        /// need, then hands off to the type-specific strategy. The client's PersonTypeFk is cast to
        /// PersonTypeEnum so the private-person variant of the bokslut lookup can be chosen.
        /// </summary>
        public List<Document> GetDocuments(string fullPath, Person client, 
                                            DocumentTypeEnum? documentTypeEnum, int? operationEndMonth, 
                                            bool forcePrevYear)
        {
            // Strips the document-manager root plus one separator character, giving the path
            // relative to the root. For example, a root of length 10 and a full path of length 25
            // leave the last 14 characters. fullPath must start with that root and be longer than
            // it, or Remove throws and Do wraps the error.
            var clientPath = fullPath.Remove(0,
                                    SystemManager.RootFolderPathForDocumentManager
                                              .Length + 1); // Remove non-needed part of path

            // The relative path and client id identify the node whose Documents collection every
            // strategy filters as the current year's files.
            var documentNode = this.documentFolderDbFacade.GetDocumentNode(client.Id, clientPath);

            // Stored before the strategy runs because ConvertFromOneFileDialog and the selector
            // dialog read it.
            this.cyveviaDocumentTypeName = this.njFileService.GetDocumentTypeName(documentTypeEnum);

            return this.GetProgramFileDocuments((PersonTypeEnum)client.PersonTypeFk, documentNode, operationEndMonth, documentTypeEnum, forcePrevYear);
        }

        /// <summary>
        /// Tells whether a document type supports converting from the previous year. Null,
        /// OpenDocument and any type not listed, such as OpenKeyFigures or OpenDkPersonIncome, give
        /// false.
        /// </summary>
        public bool HasConvertFromPreviousYearFunction(DocumentTypeEnum? documentType)
        {
            if (documentType == null) return false;

            switch (documentType)
            {
                case DocumentTypeEnum.OpenDocument:
                    return false;

                case DocumentTypeEnum.OpenNormalBokslut:
                    return true;

                case DocumentTypeEnum.OpenPreliminaryBokslut:
                    return true;

                case DocumentTypeEnum.OpenIncomeTaxDeclaration:
                    return true;

                case DocumentTypeEnum.OpenRevision:
                    return true;

                case DocumentTypeEnum.OpenTransactionAnalysis:
                    return true;

                case DocumentTypeEnum.OpenConsolidationFs:
                    return true;

                case DocumentTypeEnum.OpenDkBusinessTaxReturn:
                    return true;

                case DocumentTypeEnum.OpenDkBusinessADPersonIncomeTaxDeclaration:
                    return true;

                case DocumentTypeEnum.OpenDkPersonIncomeTaxDeclaration:
                    return true;

                case DocumentTypeEnum.OpenConsolidation:
                    return true;

                case DocumentTypeEnum.OpenDkPersonIncomeBalanceReport:
                    return true;

                case DocumentTypeEnum.OpenDkBusinessPersonIncomeMovementReport:
                    return true;

                case DocumentTypeEnum.OpenDkBusinessPersonIncomeUMMonthly:
                    return true;

                case DocumentTypeEnum.OpenDkBusinessPersonIncomePreliminaryTaxDeclaration:
                    return true;
               
                case DocumentTypeEnum.OpenDkBusinessPersonIncome:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Dispatches to the lookup that fits the document type. Several types share a strategy:
        /// the DK business tax return reuses the normal bokslut lookup, the DK person income
        /// declaration reuses the income tax lookup, and two DK types reuse the revision lookup. A
        /// type with no case, including a null type, returns the empty list created here.
        /// </summary>
        private List<Document> GetProgramFileDocuments(PersonTypeEnum personType, DocumentNode documentNode, int? operationEndMonth, 
                                                        DocumentTypeEnum? documentTypeEnum, bool forcePrevYear)
        {
            var matchingDocuments = new List<Document>();

            // DocumentTypeEnum decides what to do here
            cyveviaDocumentSelectorDialogMessage = MultiMatchingDialogMessage;

            switch (documentTypeEnum)
            {
                case DocumentTypeEnum.OpenNormalBokslut:
                    matchingDocuments = this.GetNormalBokslutDocuments(documentNode, operationEndMonth,
                                                                       forcePrevYear);
                    break;
                case DocumentTypeEnum.OpenPreliminaryBokslut:
                    matchingDocuments = this.GetPreliminaryBokslutDocuments(documentNode,
                                                                            operationEndMonth,
                                                                            forcePrevYear);
                    break;
                case DocumentTypeEnum.OpenIncomeTaxDeclaration:
                    matchingDocuments = this.GetIncomeTaxDeclarationDocuments(operationEndMonth,
                                                                              this.GetSkattFiles(documentNode, operationEndMonth),
                                                                              documentNode,
                                                                              forcePrevYear);
                    break;
                // These two types first take skatt files for the end month whose names pass the
                // preliminary-declaration check. They then keep only those whose file metadata
                // reports exactly the requested type, and no previous-year lookup or dialog
                // follows.
                case DocumentTypeEnum.OpenDkBusinessHZLEVIncomeTaxDeclaration:
                case DocumentTypeEnum.OpenDkBusinessUCIncomeTaxDeclaration:
                    matchingDocuments =
                        this.GetDocumentsMatchingOnNameAndType(this.njFileService.CheckIfFileIsPreliminarydeklaration,
                                                               operationEndMonth,
                                                               this.GetSkattFiles(documentNode, operationEndMonth),
                                                               documentTypeEnum.Value);
                    break;
                // Takes skatt files of the end month that pass the adjustment name check. There is
                // no previous-year fallback, so no match yields an empty list.
                case DocumentTypeEnum.OpenDkBusinessUCKIncomeTaxDeclaration:
                    var docs = this.GetSkattFiles(documentNode, operationEndMonth);
                    matchingDocuments =
                        docs.Where(document => this.njFileService.CheckIfFileIsAdjustment(document.FileName) &&
                                                         document.OperationEndMonth == operationEndMonth).ToList();
                    break;
                case DocumentTypeEnum.OpenRevision:
                    matchingDocuments = this.GetRevisionDocuments(documentNode, operationEndMonth,
                                                                  forcePrevYear);
                    break;
                // Key figures use only current-year files that pass the plain document check for
                // the end month, with no fallback or conversion question.
                case DocumentTypeEnum.OpenKeyFigures:
                    matchingDocuments.AddRange(
                        documentNode.Documents.Where(
                            document =>
                            this.njFileService.CheckIfNjFileIsDokument(document.FileName) &&
                            document.OperationEndMonth == operationEndMonth));
                    break;
                    // Transaction analyses fall back to the matching program folder of the
                    // previous year. The null question makes a single-candidate dialog use the
                    // generic conversion text built from the type name.
                    case DocumentTypeEnum.OpenTransactionAnalysis:
                    matchingDocuments = this.GetNjDocumentsOfConvertableType(documentNode,
                                                                             operationEndMonth,
                                                                             SystemManager.TransaktionsanalysFolderName,
                                                                             this.njFileService
                                                                                 .CheckIfNjFileIsTransaktionsanalys, null, forcePrevYear);
                    break;
                // Both consolidation types use the same folder name and file check, so they find
                // the same files.
                case DocumentTypeEnum.OpenConsolidation:
                case DocumentTypeEnum.OpenConsolidationFs:
                    matchingDocuments = this.GetNjDocumentsOfConvertableType(documentNode,
                                                                             operationEndMonth,
                                                                             SystemManager.KoncernFolderName,
                                                                             this.njFileService
                                                                                 .CheckIfNjFileIsKoncern,
                                                                             null,
                                                                             forcePrevYear);
                    break;
                // The DK business tax return is looked up as a normal bokslut with the default
                // Organization person type.
                case DocumentTypeEnum.OpenDkBusinessTaxReturn:
                    matchingDocuments = this.GetNormalBokslutDocuments(documentNode, operationEndMonth, forcePrevYear);
                    break;
                // Uses the income declaration lookup without a report type, so current matches are
                // found by name and end month only.
                case DocumentTypeEnum.OpenDkPersonIncomeTaxDeclaration:
                    matchingDocuments = this.GetIncomeTaxDeclarationDocuments(operationEndMonth,
                                                                              this.GetSkattFiles(documentNode, operationEndMonth),
                                                                              documentNode,
                                                                              forcePrevYear);
                    break;
                // Uses the revision lookup and its folder for this DK type.
                case DocumentTypeEnum.OpenDkBusinessADPersonIncomeTaxDeclaration:
                    matchingDocuments = this.GetRevisionDocuments(documentNode, operationEndMonth,
                                                                  forcePrevYear);
                    break;
                // Same current-year-only filter as key figures.
                case DocumentTypeEnum.OpenDkPersonIncome:
                    matchingDocuments.AddRange(
                        documentNode.Documents.Where(
                            document =>
                            this.njFileService.CheckIfNjFileIsDokument(document.FileName) &&
                            document.OperationEndMonth == operationEndMonth));
                    break;
                // Passes the client's person type, so a private person's previous-year files are
                // read from the skatt folder instead of the bokslut folder and the
                // single-candidate question offers only OK or Cancel.
                case DocumentTypeEnum.OpenDkBusinessPersonIncome:
                    matchingDocuments = this.GetNormalBokslutDocuments(documentNode, operationEndMonth, forcePrevYear, personType);
                    break;
                
                // Uses the DK preliminary lookup, which also reaches two fiscal years back for
                // income declarations.
                case DocumentTypeEnum.OpenDkBusinessPersonIncomePreliminaryTaxDeclaration:
                    matchingDocuments =
                        this.GetDKPreliminaryIncomeTaxDeclarationDocuments(operationEndMonth,
                                                                           this.GetSkattFiles(documentNode,
                                                                                              operationEndMonth),
                                                                           documentNode, forcePrevYear);
                    break;

                // Passing the type turns on metadata matching for end months after 2016, so only
                // files whose stored type equals this report type count as current matches.
                case DocumentTypeEnum.OpenDkPersonIncomeBalanceReport:
                case DocumentTypeEnum.OpenDkBusinessPersonIncomeMovementReport:
                    matchingDocuments =
                        this.GetIncomeTaxDeclarationDocuments(operationEndMonth,
                                                              this.GetSkattFiles(documentNode, operationEndMonth), documentNode, forcePrevYear, documentTypeEnum);
                    break;

                // Monthly UM documents reuse the revision lookup and its folder.
                case DocumentTypeEnum.OpenDkBusinessPersonIncomeUMMonthly:
                    matchingDocuments = this.GetRevisionDocuments(documentNode, operationEndMonth,
                                                                  forcePrevYear);
                    break;
            }

            return matchingDocuments;
        }

        /// <summary>
        /// Returns current-year files that pass the skatt name check and have the requested end
        /// month; the income declaration and DK lookups filter this list further.
        /// </summary>
        private List<Document> GetSkattFiles(DocumentNode documentNode, int? operationEndMonth)
        {
            var skattFiles = new List<Document>();
            skattFiles.AddRange(documentNode.Documents.Where(document =>
                this.njFileService.CheckIfNjFileIsSkatt(document.FileName) &&
                document.OperationEndMonth == operationEndMonth));
            return skattFiles;
        }

        /// <summary>
        /// Finds revision files. Current matches come first; otherwise all revision files from the
        /// previous year's revision folder become conversion candidates, regardless of their end
        /// month.
        /// </summary>
        private List<Document> GetRevisionDocuments(DocumentNode documentNode, int? operationEndMonth,
                                                    bool forcePrevYear)
        {
            var matchingDocuments = new List<Document>();

            // Without forcePrevYear, any current match wins immediately and no previous-year
            // lookup happens.
            if (!forcePrevYear)
            {
                matchingDocuments = documentNode.Documents
                                                .Where(
                                                    document =>
                                                    this.njFileService.CheckIfNjFileIsRevision(
                                                        document.FileName) &&
                                                    document.OperationEndMonth == operationEndMonth)
                                                .ToList();

                if (matchingDocuments.Any())
                    return matchingDocuments;
            }

            FiscalYear lastFiscalYear;
            DocumentNode prevYearDocNode;

            // The previous year's folder is filtered by the revision check only, with no end-month
            // condition.
            var otherDocuments =
                this.GetPrevYearAllDocuments(documentNode, SystemManager.RevisionFolderName, out lastFiscalYear,
                                             out prevYearDocNode)
                    .Where(x => this.njFileService.CheckIfNjFileIsRevision(x.FileName)).ToList();

            // A single candidate with no current match prompts a conversion question. Yes returns
            // it in a one-item list, No returns an empty list, and Cancel returns null with the
            // flag cleared. Under forcePrevYear this branch is skipped, so the candidate goes to
            // the selector instead.
            if (!matchingDocuments.Any() && otherDocuments.Count() == 1 && !forcePrevYear)
            {
                // Open revision from last year e.g. 201611 -> 201511
                return this.ConvertFromOneFileDialog(otherDocuments[0], matchingDocuments,
                                                     ResourcesBureauBase
                                                         .No_Matching_Audit_File_Found_Convert_From);
            }

            // Several candidates, or one candidate under forcePrevYear, go to the selector with
            // the convertible message.
            if (!matchingDocuments.Any() && otherDocuments.Any())
            {
                this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
                return otherDocuments;
            }

            // Reached when neither year has a revision file, so the empty list comes back while
            // the flag is true.
            return isOkToExecuteCommand
                       ? matchingDocuments
                       : null; // Return early ! If isOkToExecuteCommand don't continue.
        }

        /// <summary>
        /// Finds income declarations. Current matches are taken by name and end month, or, for a
        /// given report type after 2016, also by file metadata. Under the Danish culture in 2016,
        /// and whenever nothing matches, previous-year declarations are added or offered for
        /// conversion. A previous-year declaration from the same calendar year stops the command
        /// with a notice.
        /// </summary>
        private List<Document> GetIncomeTaxDeclarationDocuments(int? operationEndMonth,
                                                                List<Document> skattFiles,
                                                                DocumentNode documentNode, bool forcePrevYear, DocumentTypeEnum? documentType = null)
        {
            var matchingDocuments = new List<Document>();

            if (!forcePrevYear)
            {
                // The end month is read as yyyymm, so integer division gives the year. 201712 /
                // 100 is 2017, which takes the metadata path, while 201612 gives 2016 and the
                // name-only path. A null end month makes the comparison false.
                if (documentType != null && (operationEndMonth / 100) > 2016)
                {
                    matchingDocuments = this.GetDocumentsMatchingOnNameAndType(this.njFileService.CheckIfFileIsInkomstdeklaration, operationEndMonth, skattFiles,
                                                                               documentType.Value)
                                            .ToList();
                }
                else
                {
                    matchingDocuments = skattFiles.Where(
                        x =>
                        this.njFileService.CheckIfFileIsInkomstdeklaration(x.FileName) &&
                        x.OperationEndMonth == operationEndMonth)
                                                  .ToList();    
                }

                if (matchingDocuments.Any())
                {
                    // Under the Danish culture, current matches in 2016 do not end the search;
                    // they fall through to be merged with previous-year declarations below.
                    if (Cyvevia.Base.Services.ThreadCurrentCulturesHelper.IsDenmark)
                    {
                        if ((operationEndMonth / 100) != 2016) return matchingDocuments;
                    }
                    else
                    {
                        return matchingDocuments;
                    }
                }
            }

            FiscalYear lastFiscalYear;
            DocumentNode prevYearDocNode;

            // Candidates are every income declaration in the previous year's skatt folder,
            // whatever their end month.
            var otherDocuments =
                this.GetPrevYearAllDocuments(documentNode, SystemManager.SkattFolderName, out lastFiscalYear,
                                             out prevYearDocNode).Where(
                                                 x => this.njFileService.CheckIfFileIsInkomstdeklaration(x.FileName))
                    .ToList();

            // Picks the previous-year declarations with the latest end month before the requested
            // one.
            var oldFileFrom2016IfExist = this.GetOldIncomeDeclarationDocuments(operationEndMonth, otherDocuments);
            // If that latest earlier declaration falls in the same calendar year as the requested
            // end month, for example 201606 against 201612, the conversion is refused. A notice is
            // shown and the flag is cleared. The current matches still return, but Do ignores them
            // because of the flag.
            if (oldFileFrom2016IfExist.Any() && oldFileFrom2016IfExist[0].OperationEndMonth / 100 == operationEndMonth / 100)
            {
                var notSupportedMessage =
                    ResourcesBureauBase.Not_Supported_In_This_App_Must_Be_Converted_In_Tax_App;
                
                // Under the sv-SE culture the notice uses the income declaration dialog resolved
                // through the configurator; other cultures get a plain information message box.
                if (CultureInfo.CurrentCulture.Name == "sv-SE")
                {
                    var model =
                        this.configurator.Resolve<IIncomeDeclarationDialogViewVM>();
                    
                    model.Message.Value = notSupportedMessage;
                    
                    // Width grows with the message at 6.2 units per character and height is fixed
                    // at 170, so a 100-character message gives a 620 by 170 dialog.
                    DialogProvider.ShowDialogDefault.ShowDialog<IncomeDeclarationDialogView>(model, new DialogProvider.DialogOptions()
                    {
                        AllowResize = true,
                        DialogSize = new Size(notSupportedMessage.Length * 6.2, 170),
                        DialogTitle = ResourcesBureauBase.Open_Income_Declaration,
                        UseCloseButton = true,
                    });
                }
                else
                {
                    DialogProvider.MessageBox.Ok
                              .Show(notSupportedMessage,
                                    ResourcesBureauBase.Open_Income_Declaration,
                                    DialogServiceIconEnum.Information);
                }

                this.isOkToExecuteCommand = false;
                return matchingDocuments;
            }

            // One candidate and no current match lead to the conversion question, with the same
            // Yes, No and Cancel outcomes as in the revision lookup.
            if (!matchingDocuments.Any() && otherDocuments.Count() == 1)
            {
                // Open declaration from last year e.g. 201611 -> 201511
                return this.ConvertFromOneFileDialog(otherDocuments[0], matchingDocuments,
                                                     ResourcesBureauBase.No_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Convetred);
            }

            // Danish 2016 lookups merge both years into one selector list, current matches first,
            // and pick the message from what is present. If both lists are empty, the default
            // message stays and an empty list returns.
            if ((operationEndMonth / 100) == 2016 && Cyvevia.Base.Services.ThreadCurrentCulturesHelper.IsDenmark)
            {
                if (!matchingDocuments.Any() && otherDocuments.Any())
                {
                    this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
                }
                else if (matchingDocuments.Any() && otherDocuments.Any())
                {
                    this.cyveviaDocumentSelectorDialogMessage = MultiConvertableMatchingDialogMessage;
                }

                matchingDocuments.AddRange(otherDocuments);
                return matchingDocuments;
            }

            // In all other cases, several candidates without a current match go to the selector
            // with the convertible message.
            if (!matchingDocuments.Any() && otherDocuments.Any())
            {
                this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
                return otherDocuments;
            }

            // Reached only when neither year yielded a declaration, so an empty list returns.
            return isOkToExecuteCommand
                       ? matchingDocuments
                       : null; // Return early ! If isOkToExecuteCommand don't continue.
        }

        /// <summary>
        /// Finds DK preliminary income declarations. Current matches use the preliminary name check
        /// and end month. Candidates are previous-year income and preliminary declarations plus
        /// income declarations from the year before that. Current matches do not stop the candidate
        /// search here, and forcePrevYear only skips the current matches.
        /// </summary>
        private List<Document> GetDKPreliminaryIncomeTaxDeclarationDocuments(int? operationEndMonth,
                                                                 List<Document> skattFiles,
                                                                 DocumentNode documentNode, bool forcePrevYear)
        {
            var matchingDocuments = new List<Document>();

            if (!forcePrevYear)
            {
                matchingDocuments = skattFiles.Where(
                    document =>
                    this.njFileService.CheckIfFileIsPreliminarydeklaration(document.FileName) &&
                    document.OperationEndMonth == operationEndMonth).ToList();
            }

            FiscalYear lastFiscalYear;
            DocumentNode prevYearDocNode;

            var otherDocuments =
                this.GetPrevYearAllDocuments(documentNode, SystemManager.SkattFolderName, out lastFiscalYear,
                                             out prevYearDocNode).Where(
                                                 x =>
                                                 this.njFileService.CheckIfFileIsInkomstdeklaration(x.FileName) || this.njFileService.CheckIfFileIsPreliminarydeklaration(x.FileName))
                    .ToList();

            // The second call starts from the previous year's skatt node and overwrites both out
            // variables, reaching two fiscal years back. It is skipped when the previous year has
            // no skatt node.
            if (prevYearDocNode != null)
            {
                otherDocuments.AddRange(this.GetPrevYearAllDocuments(prevYearDocNode, SystemManager.SkattFolderName,
                                                                     out lastFiscalYear, out prevYearDocNode)
                                            .Where(
                                                x =>
                                                this.njFileService.CheckIfFileIsInkomstdeklaration(x.FileName)));
            }



            // Runs even under forcePrevYear, so a single candidate with no current match triggers
            // the conversion question rather than the selector.
            if (!matchingDocuments.Any() && otherDocuments.Count() == 1)
            {
                // Open declaration from last year e.g. 201611 -> 201511
                return this.ConvertFromOneFileDialog(otherDocuments[0], matchingDocuments,
                                                     ResourcesBureauBase
                                                         .No_Preliminary_Tax_File_For_This_Year_Shall_The_Previous_Year_File_Be_Converted);
            }

            // For 2016 end months, whatever the culture, both years are merged into one list as in
            // the Danish income declaration case.
            if ((operationEndMonth / 100) == 2016)
            {
                if (!matchingDocuments.Any() && otherDocuments.Any())
                {
                    this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
                }
                else if (matchingDocuments.Any() && otherDocuments.Any())
                {
                    this.cyveviaDocumentSelectorDialogMessage = MultiConvertableMatchingDialogMessage;
                }

                matchingDocuments.AddRange(otherDocuments);
                return matchingDocuments;
            }



            // Outside 2016, current matches win and the candidates are dropped.
            if (matchingDocuments.Any())
                return matchingDocuments;

            if (!matchingDocuments.Any() && otherDocuments.Any())
            {
                this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
                return otherDocuments;
            }
            
            // Reached only when both lists are empty.
            return isOkToExecuteCommand
                       ? matchingDocuments
                       : null; // Return early ! If isOkToExecuteCommand don't continue.
        }

        /// <summary>
        /// Finds preliminary bokslut files for the end month and passes them to the shared bokslut
        /// logic with isNormalBokslut false. Candidates are then this year's bokslut files of an
        /// earlier month, or the previous year's bokslut files.
        /// </summary>
        private List<Document> GetPreliminaryBokslutDocuments(DocumentNode documentNode,
                                                              int? operationEndMonth, bool forcePrevYear)
        {
            var matchingDocuments = new List<Document>();

            matchingDocuments = documentNode.Documents.Where(
                x =>
                this.njFileService.CheckIfNjFileIsPreliminaryBokslut(x.FileName) &&
                x.OperationEndMonth == operationEndMonth)
                                            .ToList();

            matchingDocuments = this.GetBokslutDocuments(documentNode, matchingDocuments, operationEndMonth, false,
                                                         forcePrevYear);

            // A cancelled dialog makes the shared logic return null. This turns it into an empty
            // list, while the cleared flag still tells Do to stop.
            if (!isOkToExecuteCommand)
                return new List<Document>();

            return matchingDocuments;
        }

        /// <summary>
        /// Finds bokslut files for the end month. With isNormalBokslut true, a preliminary bokslut
        /// of the same month is preferred as the conversion source. The person type defaults to
        /// Organization and changes only which previous-year folder is read and which question is
        /// asked.
        /// </summary>
        private List<Document> GetNormalBokslutDocuments(DocumentNode documentNode,
                                                         int? operationEndMonth,
                                                         bool forcePrevYear, PersonTypeEnum personType = PersonTypeEnum.Organization)
        {
            var matchingDocuments = new List<Document>();

            matchingDocuments = documentNode.Documents.Where(
                x =>
                this.njFileService.CheckIfNjFileIsBokslut(x.FileName) &&
                x.OperationEndMonth == operationEndMonth)
                                            .ToList();

            matchingDocuments = this.GetBokslutDocuments(documentNode, matchingDocuments, operationEndMonth, true,
                                                         forcePrevYear, personType);

            if (!isOkToExecuteCommand)
                return new List<Document>();

            return matchingDocuments;
        }

        /// <summary>
        /// Shared bokslut decision. It collects conversion candidates, then returns the current
        /// matches, a confirmed single candidate, matches plus newer candidates, or candidates
        /// alone, setting the selector message to fit.
        /// </summary>
        private List<Document> GetBokslutDocuments(DocumentNode documentNode, List<Document> matchingDocuments,
                                                   int? operationEndMonth, bool isNormalBokslut,
                                                   bool forcePrevYear, PersonTypeEnum personType = PersonTypeEnum.Organization)
        {
            FiscalYear prevFiscalYear;
            DocumentNode prevYearDocNode;

            // A DK private person's previous-year files are read from the skatt folder; all other
            // person types read from the bokslut folder.
            IEnumerable<Document> prevYearDocuments =
                this.GetPrevYearAllDocuments(documentNode, personType == PersonTypeEnum.DK_Privatperson ? SystemManager.SkattFolderName : SystemManager.BokslutFolderName, out prevFiscalYear, out prevYearDocNode);

            // Stays null when no previous fiscal year was found.
            Nullable<int> prevYearEndMonth = null;
            if (prevFiscalYear != null)
            {
                prevYearEndMonth = prevFiscalYear.GetEndMonthFromDate();
            }

            var otherDocuments = this.GetOldBokslutDocuments(documentNode.Documents, operationEndMonth, prevYearDocuments,
                                    prevYearEndMonth, isNormalBokslut);

            // Under forcePrevYear only candidates are offered, even when current matches exist.
            if (forcePrevYear)
            {
                this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
                return otherDocuments;
            }

            // A single current match is returned alone unless some candidate was updated later.
            // UpdatedOn comparisons involving null are false, so a candidate without UpdatedOn
            // never counts as later.
            if (matchingDocuments.Count == 1 && 
                (!otherDocuments.Any(x => x.UpdatedOn > matchingDocuments[0].UpdatedOn)))
            {
                return matchingDocuments;
            }

            // With no current match and one candidate, non-private clients get the Yes/No/Cancel
            // question with an extra line about creating a new report. Private persons get
            // OK/Cancel only, so they cannot take the No path that returns an empty list.
            if (!matchingDocuments.Any() && otherDocuments.Count == 1)
            {
                // Open document from last year e.g. 201611 -> 201511
                return personType != PersonTypeEnum.DK_Privatperson ? this.ConvertFromOneFileDialog(otherDocuments[0], matchingDocuments,
                                                     ResourcesBureauBase
                                                         .No_Matching_Balancing_Of_Books_Convert_From_X +
                                                     Environment.NewLine +
                                                     ResourcesBureauBase
                                                         .If_No_Chosen_Create_New_FinancialReport) : this.ConvertFromOneFileDialog(otherDocuments[0], matchingDocuments,
                                                     ResourcesBureauBase
                                                         .No_Matching_Balancing_Of_Books_Convert_From_X, false);
            }

            // Candidates updated after the newest current match are appended behind the matches.
            // For example, matches updated on days 3 and 5 and candidates updated on days 4 and 6
            // give a list of three: both matches plus the day-6 candidate.
            if (matchingDocuments.Any())
            {
                // find max updatedOn for matching documents
                var maxUpdatedFromMatchingDocuments = matchingDocuments.Select(x => x.UpdatedOn).Max();
                // The size before appending tells whether any candidate was added, which switches
                // the message to the mixed one.
                int matchingDocumentsPriorSize = matchingDocuments.Count;
                matchingDocuments.AddRange(
                    otherDocuments.Where(x => x.UpdatedOn > maxUpdatedFromMatchingDocuments));
                if (matchingDocumentsPriorSize < matchingDocuments.Count)
                {
                    this.cyveviaDocumentSelectorDialogMessage = MultiConvertableMatchingDialogMessage;
                }
                
                return matchingDocuments;
            }
            
            // Reached with no current match and zero or several candidates. The convertible
            // message is set even for an empty list.
            this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
            return otherDocuments;
        }

        /// <summary>
        /// Narrows a file list to documents of one exact type. Files are first filtered by name
        /// check and end month. Each file's metadata is then read from disk through its document
        /// path and compared with the enum value. The passed list is cleared and refilled, so the
        /// caller's list instance is both input and result.
        /// </summary>
        private List<Document> GetDocumentsMatchingOnNameAndType(Function<bool, string> checkFileFunction, 
                                                                 int? operationEndMonth, 
                                                                 List<Document> documents, 
                                                                 DocumentTypeEnum documentType)
        {

            var documentsMatchingOnEndMonthAndFilename = documents
                .Where(x => checkFileFunction(x.FileName) && x.OperationEndMonth == operationEndMonth)
                .ToList();

            // ToList above already copied the filtered documents, so clearing the input does not
            // affect the loop.
            documents.Clear();

            String docTypeTokenFound;

            foreach (var document in documentsMatchingOnEndMonthAndFilename)
            {
                var path = documentFacade.GetDocumentPath(document);
                // Only the returned type number takes part in the comparison below.
                var documentTypeFound = getNjFileMetaDataService.GetDocumentType(path, out docTypeTokenFound);

                // The enum is compared by its integer value, so the metadata must store the same
                // number as DocumentTypeEnum.
                if (documentTypeFound == (int)documentType)
                {
                    documents.Add(document);
                }
            }
            return documents;
        }

        /// <summary>
        /// Generic lookup for program-folder documents that can be converted from an older period,
        /// used for transaction analyses and consolidations. The decision order matches the bokslut
        /// logic. Under forcePrevYear the default selector message is left unchanged, and a
        /// cancelled question yields an empty list.
        /// </summary>
        private List<Document> GetNjDocumentsOfConvertableType(DocumentNode documentNode,
                                                               int? operationEndMonth, string programFolderName,
                                                               Function<bool, string> njFileTypeCheck, string conversionQuestion, bool forcePrevYear)
        {
            // Get for this year(based on document node) and for this end month and e.g. revision or  transactionanalysis
            var matchingDocuments =
                documentNode.Documents
                            .Where(x => njFileTypeCheck(x.FileName) && x.OperationEndMonth == operationEndMonth)
                            .ToList();

            // Get for last year(based on document node) e.g. revision or  transactionanalysis
            FiscalYear prevFiscalYear;
            DocumentNode prevYearDocNode;

            IEnumerable<Document> prevYearDocuments =
                this.GetPrevYearAllDocuments(documentNode, programFolderName, out prevFiscalYear, out prevYearDocNode);

            Nullable<int> prevYearEndMonth = null;
            if (prevFiscalYear != null)
            {
                prevYearEndMonth = prevFiscalYear.GetEndMonthFromDate();
            }

            var otherDocuments = this.GetOldNjDocuments(documentNode.Documents, operationEndMonth,
                                                        prevYearDocuments, prevYearEndMonth, njFileTypeCheck);

            // Forced lookups return the candidates before any dialog and keep the plain matching
            // message.
            if (forcePrevYear)
            {
                return otherDocuments;
            }

            List<Document> resultDocuments;

            // Decision order: a single match with no later candidate; no match with one candidate,
            // asked about via conversionQuestion; matches plus candidates updated after the newest
            // match; otherwise the candidates alone with the convertible message.
            if (matchingDocuments.Count == 1 && 
                (!otherDocuments.Any(x => x.UpdatedOn > matchingDocuments[0].UpdatedOn)))
            {
                resultDocuments = matchingDocuments;
            }
            else if (!matchingDocuments.Any() && otherDocuments.Count == 1)
            {
                // Open document from last year e.g. 201611 -> 201511
                resultDocuments = this.ConvertFromOneFileDialog(otherDocuments[0], matchingDocuments, conversionQuestion);
            }
            else if (matchingDocuments.Any())
            {
                // find max updatedOn for matching documents
                var maxUpdatedFromMatchingDocuments = matchingDocuments.Select(x => x.UpdatedOn).Max();
                // find matching document with updatedOn > maxUpdatedFromMatchingDocuments
                int matchingDocumentsPriorSize = matchingDocuments.Count;
                matchingDocuments.AddRange(
                    otherDocuments.Where(x => x.UpdatedOn > maxUpdatedFromMatchingDocuments));
                if (matchingDocumentsPriorSize < matchingDocuments.Count)
                {
                    this.cyveviaDocumentSelectorDialogMessage = MultiConvertableMatchingDialogMessage;
                }

                resultDocuments = matchingDocuments;
            }
            else
            {
                this.cyveviaDocumentSelectorDialogMessage = MultiConvertableDialogMessage;
                resultDocuments = otherDocuments;
            }

            // A cancel in ConvertFromOneFileDialog leaves resultDocuments null. This returns an
            // empty list instead, and Do stops on the cleared flag.
            if (!isOkToExecuteCommand)
                return new List<Document>();

            return resultDocuments;
        }

        /// <summary>
        /// Gets the nj revision documents.
        /// </summary>
        /// <param name="thisYearDocuments">this years documents</param>
        /// <param name="operationEndMonth">this years endmonth</param>
        /// <param name="njFileTypeCheck">function to check file type</param>
        /// <returns>prev year documents matching endmonth - if lastModifiedDate is later for prevyear document then thisyear</returns>
        private List<Document> GetOldNjDocuments(ICollection<Document> thisYearDocuments,
                                                 int? operationEndMonth,
                                                 IEnumerable<Document> prevYearDocuments,
                                                 Nullable<int> prevFiscalYearEndMonth,
                                                 Function<bool, string> njFileTypeCheck)
        {
            // Find last updated thisYearDocuments (not matching documents)
            var oldThisYearDocuments = thisYearDocuments.Where(x =>
                njFileTypeCheck(x.FileName) && x.OperationEndMonth < operationEndMonth);
            // Only the latest earlier end month of this year is kept. For example, files for
            // 201603 and two for 201606 against a request for 201609 leave the two 201606 files.
            if (oldThisYearDocuments.Any())
            {
                // Get last endMonth for thisYearDocuments
                var thisYearMaxLessEndMonth =
                    oldThisYearDocuments.OrderByDescending(x => x.OperationEndMonth).FirstOrDefault()
                                        .OperationEndMonth;

                oldThisYearDocuments =
                    oldThisYearDocuments.Where(x => x.OperationEndMonth == thisYearMaxLessEndMonth);
            }

            // The previous year is used only when this year has no earlier file, and then only
            // files at the previous fiscal year's end month.
            if (!oldThisYearDocuments.Any() && prevYearDocuments.Any())
            {
                // if oldTHisYearDocuments are empty
                oldThisYearDocuments = prevYearDocuments.Where(
                    x => njFileTypeCheck(x.FileName) && x.OperationEndMonth == prevFiscalYearEndMonth); 
            }

            // ToList evaluates the deferred queries once here.
            return oldThisYearDocuments.ToList();
        }

        /// <summary>
        /// Asks whether the single older document should be converted. Yes or OK adds it to the
        /// passed list (the caller's empty match list) and returns that list. No returns a new
        /// empty list with the flag unchanged. Any other answer clears the flag and returns null.
        /// allowThirdChoice false removes the No option.
        /// </summary>
        private List<Document> ConvertFromOneFileDialog(Document convertFromDocument,
                                                        List<Document> documents, string conversionQuestion,
                                                        bool allowThirdChoice = true)
        {
            // cyveviaDocumentTypeName is set in GetDocuments, so this relies on GetDocuments
            // having run first.
            string openMessage = $"{ResourcesBureauBase.Open} {this.cyveviaDocumentTypeName}";
            // A given question is formatted with the file name as its only argument. Without one,
            // the generic text gets the file name and the type name.
            var convertableMessage = conversionQuestion != null
                                         ? string.Format(conversionQuestion, convertFromDocument.FileName)
                                         : string.Format(
                                             ResourcesBureauBase.No_Matching_X_Convert_From_Y,
                                             convertFromDocument.FileName, this.cyveviaDocumentTypeName);

            if (allowThirdChoice)
            {
                var convertableDialogResult =
                    DialogProvider.MessageBox.YesNoCancel
                              .Show(convertableMessage, openMessage,
                                    defaultResult: DialogProvider.MessageBox.YesNoCancelDialogResult.Yes,
                                    messageBoxIconEnum: DialogServiceIconEnum.Question);

                if (convertableDialogResult == DialogProvider.MessageBox.YesNoCancelDialogResult.Yes)
                {
                    documents.Add(convertFromDocument);
                    return documents;
                }

                // No means open nothing from this lookup but let the command go on, so Do can
                // return null with the flag true.
                if (convertableDialogResult == DialogProvider.MessageBox.YesNoCancelDialogResult.No)
                    return new List<Document>();
            }
            else
            {
                var convertableDialogResult =
                    DialogProvider.MessageBox.OkCancel
                              .Show(convertableMessage, openMessage,
                                    defaultResult: DialogProvider.MessageBox.OkCancelDialogResult.Ok,
                                    messageBoxIconEnum: DialogServiceIconEnum.Question);

                if (convertableDialogResult == DialogProvider.MessageBox.OkCancelDialogResult.Ok)
                {
                    documents.Add(convertFromDocument);
                    return documents;
                }
            }

            // Reached on Cancel in the three-choice box, or on anything but OK in the two-choice
            // box.
            isOkToExecuteCommand = false;
            return null;
        }

        /// <summary>
        /// Chooses bokslut conversion candidates in order of preference. First comes a same-month
        /// preliminary bokslut of this year (normal bokslut only), then this year's bokslut files
        /// with the latest earlier end month, then previous-year bokslut files at the previous
        /// fiscal year's end month.
        /// </summary>
        private List<Document> GetOldBokslutDocuments(ICollection<Document> thisYearDocuments,
                                                      int? operationEndMonth,
                                                      IEnumerable<Document> prevYearDocuments,
                                                      Nullable<int> prevYearEndMonth, bool isNormalBokslut)
        {
            IEnumerable<Document> oldThisYearDocuments = null;

            if (isNormalBokslut)
            {
                oldThisYearDocuments = thisYearDocuments.Where(x =>
                    this.njFileService.CheckIfNjFileIsPreliminaryBokslut(x.FileName) &&
                    x.OperationEndMonth == operationEndMonth);
            }

            // The null check covers the preliminary path, where no query was built.
            if (oldThisYearDocuments == null || !oldThisYearDocuments.Any())
            {
                oldThisYearDocuments =
                    thisYearDocuments.Where(x => this.njFileService.CheckIfNjFileIsBokslut(x.FileName) &&
                                                 x.OperationEndMonth < operationEndMonth);
                if (oldThisYearDocuments.Any())
                {
                    var thisYearMaxLessEndMonth =
                        oldThisYearDocuments.OrderByDescending(x => x.OperationEndMonth).FirstOrDefault()
                                            .OperationEndMonth;
                    oldThisYearDocuments =
                        oldThisYearDocuments.Where(x => x.OperationEndMonth == thisYearMaxLessEndMonth);
                }
            }

            // Previous-year files are filtered with the bokslut check even when they come from a
            // private person's skatt folder.
            if (!oldThisYearDocuments.Any() && prevYearDocuments.Any())
            {
                oldThisYearDocuments =
                    prevYearDocuments.Where(x => this.njFileService.CheckIfNjFileIsBokslut(x.FileName) && x.OperationEndMonth == prevYearEndMonth);
            }

            return oldThisYearDocuments.ToList();
        }
        /// <summary>
        /// Returns the declarations with the latest end month earlier than the requested one, or an
        /// empty list when none is earlier. For 201612 with files at 201509 and 201606, the 201606
        /// files come back.
        /// </summary>
        private List<Document> GetOldIncomeDeclarationDocuments(int? operationEndMonth,
                                                                IEnumerable<Document> clientNjDocments)
        {
            List<Document> oldUserDocuments;

            var allDocumentOlderThenSelectedMonth =
                clientNjDocments.Where(document => this.njFileService.CheckIfFileIsInkomstdeklaration(document.FileName) &&
                                                   document.OperationEndMonth < operationEndMonth);

            int? lastEndMonthToConvertFrom = null;

            if (allDocumentOlderThenSelectedMonth.Any())
            {
                lastEndMonthToConvertFrom =
                    allDocumentOlderThenSelectedMonth.OrderByDescending(x => x.OperationEndMonth)
                                                     .FirstOrDefault().OperationEndMonth;
            }

            // Stays null when no earlier declaration exists. This includes a null requested end
            // month, since the less-than comparison is then false.
            if (lastEndMonthToConvertFrom == null)
            {
                oldUserDocuments = new List<Document>();
            }
            else
            {
                oldUserDocuments =
                    clientNjDocments.Where(
                        x =>
                        this.njFileService.CheckIfFileIsInkomstdeklaration(x.FileName) &&
                        x.OperationEndMonth == lastEndMonthToConvertFrom).ToList();
            }

            return oldUserDocuments;
        }

        /// <summary>
        /// Finds the previous fiscal year's copy of a program folder. The previous-year node is
        /// found from the client, the current fiscal year and the node's parent, and then the named
        /// program folder under it. Both outs start as null. previousFiscalYear may be set even
        /// when no program folder exists there, and the node out is non-null only when the folder
        /// was found.
        /// </summary>
        private IEnumerable<Document> GetPrevYearAllDocuments(DocumentNode programDocumentNode,
                                                              string folderName,
                                                              out FiscalYear previousFiscalYear,
                                                              out DocumentNode prevYearProgramDocumentNode)
        {
            var clientFk = programDocumentNode.ClientFk;
            var fiscalYearFk = programDocumentNode.FiscalYearFk;
            var otherDocuments = new List<Document>();
            previousFiscalYear = null;
            prevYearProgramDocumentNode = null;

            // A node without a parent is not traced to a previous year, so the empty list returns.
            if (programDocumentNode.ParentNodeFk != null)
            {
                var parentNodeFk = programDocumentNode.ParentNodeFk.Value;

                // previousFiscalYear is filled by this call before the folder lookups below.
                var prevYearDocumentNode =
                    this.documentFolderDbFacade.GetPrevYearDocumentNode(clientFk, fiscalYearFk, parentNodeFk,
                                                                        out previousFiscalYear);

                if (prevYearDocumentNode != null)
                {
                    prevYearProgramDocumentNode =
                        this.documentFolderDbFacade.GetProgramDocumentNode(clientFk,
                                                                           prevYearDocumentNode.Id,
                                                                           folderName);

                    if (prevYearProgramDocumentNode != null)
                    {
                        return prevYearProgramDocumentNode.Documents;
                    }
                }
            }

            return otherDocuments;
        }

        /// <summary>
        /// Shows the selector dialog for a list of documents and returns the chosen one, or null
        /// when the dialog is not confirmed or nothing is selected.
        /// </summary>
        private Document ShowCyveviaDocumentSelectedDocument(List<Document> documents)
        {
            // Refreshes LastModifiedOn for files that exist on disk so the list can be sorted by
            // it. Documents whose file is missing keep their previous value.
            foreach (var document in documents)
            {
                var path = this.documentFacade.GetDocumentPath(document);

                if (File.Exists(path))
                {
                    // The database UpdatedOn takes precedence; the file's last write time is used
                    // only when UpdatedOn is null.
                    if (document.UpdatedOn != null)
                    {
                        document.LastModifiedOn =
                            (DateTime)
                            document.UpdatedOn; // db modification done by the client(server 2015-04-10) // updated_on has been converted to SetLastModifiedOnByCurrentDateIfNotSet();
                    }
                    else
                    {
                        var fi = new FileInfo(path);
                        document.LastModifiedOn =
                            fi
                                .LastWriteTime; // if not convert from earlier version on File system modified date will override updated_on so don't convert
                    }
                }
            }

            // Newest first. The sorted copy replaces the local reference, so the caller's list
            // keeps its order while the documents' LastModifiedOn values stay changed.
            documents = documents.OrderByDescending(x => x.LastModifiedOn).ToList();

            var documentSelectorVM =
                this.container.Resolve<ICyveviaDocumentSelectorVM>();
            documentSelectorVM.DocumentsList = documents;
            // The view model receives the sorted list and the message chosen by the strategy that
            // built it.
            documentSelectorVM.MessageB.Value = this.cyveviaDocumentSelectorDialogMessage;

            // The title joins the Select text with the type name stored by GetDocuments.
            var options = new DialogProvider.DialogOptions()
                          {
                              DialogTitle = $"{ResourcesBureauBase.Select} {this.cyveviaDocumentTypeName}",
                              AllowResize = true
                          };

            DialogProvider.ShowDialogDefault.ShowDialog<CyveviaDocumentSelectorView>(documentSelectorVM, options);

            // A document is returned only when OK was clicked and both the selected-document
            // wrapper and its value are non-null.
            return documentSelectorVM.OkClicked
                   && (documentSelectorVM.SelectedDocumentB != null
                       && documentSelectorVM.SelectedDocumentB.Value != null)
                       ? documentSelectorVM.SelectedDocumentB.Value
                       : null;
        }
    }
}
