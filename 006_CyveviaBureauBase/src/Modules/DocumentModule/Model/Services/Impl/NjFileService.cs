using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using log4net;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services.Impl
{
    /// <summary>
    /// Tells the suite's program files apart by extension. Each kind of file is a group of
    /// DocumentTypeEnum members; a member's extensions are read from the appSetting
    /// "NjFileExtension.&lt;member name&gt;" (several separated by ';'). The only extension the code
    /// itself names, the year-end accounts' "bks" (DocumentManagerFacade), is the default of the
    /// SE and NO financial statements. Program names and commands are read from the CommandType rows,
    /// program folders from SystemManager's folder names.
    /// </summary>
    public class NjFileService : INjFileService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(NjFileService));

        private const string ExtensionSettingPrefix = "NjFileExtension.";

        private static readonly DocumentTypeEnum[] Bokslut = { DocumentTypeEnum.SE_FinancialStatements, DocumentTypeEnum.NO_FinancialStatements, DocumentTypeEnum.DK_FinancialStatements };
        private static readonly DocumentTypeEnum[] PreliminaryBokslut = { DocumentTypeEnum.SE_PreliminaryFinancialStatements };
        private static readonly DocumentTypeEnum[] Inkomstdeklaration = { DocumentTypeEnum.SE_IncomeTaxReturn, DocumentTypeEnum.NO_IncomeTaxReturn, DocumentTypeEnum.DK_IncomeTaxReturn, DocumentTypeEnum.DK_PersonligtRegnskab };
        private static readonly DocumentTypeEnum[] Preliminarydeklaration = { DocumentTypeEnum.SE_PreliminaryIncomeTaxReturn, DocumentTypeEnum.DK_PreliminaryIncomeTaxReturn };
        private static readonly DocumentTypeEnum[] Adjustment = { DocumentTypeEnum.SE_AdjustmentApplication };
        private static readonly DocumentTypeEnum[] Revision = { DocumentTypeEnum.SE_Audit, DocumentTypeEnum.NO_Audit, DocumentTypeEnum.DK_Audit };
        private static readonly DocumentTypeEnum[] Dokument = { DocumentTypeEnum.SE_Document, DocumentTypeEnum.NO_Document, DocumentTypeEnum.DK_Document, DocumentTypeEnum.DokumentAgreementDokhandl, DocumentTypeEnum.DokumentAgreementAvtale };
        private static readonly DocumentTypeEnum[] Transaktionsanalys = { DocumentTypeEnum.SE_TransactionAnalysis };
        private static readonly DocumentTypeEnum[] Koncern = { DocumentTypeEnum.SE_Consolidation, DocumentTypeEnum.NO_Consolidation };

        private readonly ISetupConfigurator configurator;

        public NjFileService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// The extensions (without dot, lower case) of a document type: its appSetting, else the
        /// default the code names.
        /// </summary>
        private static IEnumerable<string> Extensions(DocumentTypeEnum documentType)
        {
            var setting = ConfigurationManager.AppSettings[ExtensionSettingPrefix + documentType];
            if (setting == null && (documentType == DocumentTypeEnum.SE_FinancialStatements || documentType == DocumentTypeEnum.NO_FinancialStatements))
            {
                setting = "bks";
            }
            return (setting ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                            .Select(x => x.Replace(".", string.Empty).Trim().ToLowerInvariant())
                                            .Where(x => x.Length > 0);
        }

        private static bool CheckIfFileHasExtension(string fileName, string fileExtension)
        {
            string ext = Path.GetExtension(fileName ?? string.Empty);
            ext = ext.Replace(".", string.Empty).Trim();
            return ext.Equals(fileExtension, StringComparison.InvariantCultureIgnoreCase);
        }

        private static bool IsOfKind(string fileName, IEnumerable<DocumentTypeEnum> kind)
        {
            return kind.SelectMany(Extensions).Any(ext => CheckIfFileHasExtension(fileName, ext));
        }

        public bool IsNjFile(string fileExtension)
        {
            return CheckIfExtensionBelongsToNjFile(fileExtension);
        }

        private static bool CheckIfExtensionBelongsToNjFile(string fileExtension)
        {
            var ext = (fileExtension ?? string.Empty).Replace(".", string.Empty).Trim().ToLowerInvariant();
            return ext.Length > 0 && Enum.GetValues(typeof(DocumentTypeEnum)).Cast<DocumentTypeEnum>().SelectMany(Extensions).Contains(ext);
        }

        public bool CheckIfNjFileIsBokslut(string fileName)
        {
            return IsOfKind(fileName, Bokslut);
        }

        public bool CheckIfNjFileIsPreliminaryBokslut(string fileName)
        {
            return IsOfKind(fileName, PreliminaryBokslut);
        }

        /// <summary>
        /// A file of the tax program: an income declaration, a preliminary declaration or an
        /// adjustment application.
        /// </summary>
        public bool CheckIfNjFileIsSkatt(string fileName)
        {
            return IsTaxFile(fileName);
        }

        private static bool IsTaxFile(string fileName)
        {
            return IsOfKind(fileName, Inkomstdeklaration.Concat(Preliminarydeklaration).Concat(Adjustment));
        }

        public bool CheckIfNjFileIsRevision(string fileName)
        {
            return IsOfKind(fileName, Revision);
        }

        public bool CheckIfNjFileIsDokument(string fileName)
        {
            return IsOfKind(fileName, Dokument);
        }

        public bool CheckIfFileIsInkomstdeklaration(string fileName)
        {
            return IsOfKind(fileName, Inkomstdeklaration);
        }

        public bool CheckIfFileIsPreliminarydeklaration(string fileName)
        {
            return IsOfKind(fileName, Preliminarydeklaration);
        }

        public bool CheckIfFileIsAdjustment(string fileName)
        {
            return IsOfKind(fileName, Adjustment);
        }

        public bool CheckIfNjFileIsTransaktionsanalys(string fileName)
        {
            return IsOfKind(fileName, Transaktionsanalys);
        }

        public bool CheckIfNjFileIsKoncern(string fileName)
        {
            return IsOfKind(fileName, Koncern);
        }

        /// <summary>
        /// What the split form of a file is, is named nowhere in the project.
        /// </summary>
        public bool CheckIfNjFileIsSplited(string filePath, out string errors)
        {
            throw new NotSupportedException("The split form of a program file is named nowhere in the project.");
        }

        /// <summary>
        /// The file lies in the program folder its kind belongs to.
        /// </summary>
        public bool DoesNjFileMatchNjProgramFolder(string fileName, string folderName)
        {
            var programFolder = GetNjProgramNameByFileName(fileName);
            return !string.IsNullOrEmpty(programFolder) && string.Equals(programFolder, folderName, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// The name of the program (and its folder) a file belongs to; null for other files.
        /// </summary>
        public string GetNjProgramNameByFileName(string fileName, PersonTypeEnum personType = PersonTypeEnum.Client)
        {
            if (CheckIfNjFileIsBokslut(fileName) || CheckIfNjFileIsPreliminaryBokslut(fileName)) return SystemManager.BokslutFolderName;
            if (IsTaxFile(fileName)) return SystemManager.SkattFolderName;
            if (CheckIfNjFileIsRevision(fileName)) return SystemManager.RevisionFolderName;
            if (CheckIfNjFileIsDokument(fileName)) return SystemManager.DokumentFolderName;
            if (CheckIfNjFileIsTransaktionsanalys(fileName)) return SystemManager.TransaktionsanalysFolderName;
            if (CheckIfNjFileIsKoncern(fileName)) return SystemManager.KoncernFolderName;
            return null;
        }

        /// <summary>
        /// The system-defined operation type whose command opens files of this file's type.
        /// </summary>
        public OperationType GetBasicOperationTypeByFileName(string fileName)
        {
            var documentType = GetBasicDocumentTypeByFileName(fileName);
            if (documentType == null)
            {
                return null;
            }
            var documentTypeFk = (int)documentType.Value;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                return context.OperationTypes.FirstOrDefault(x => x.IsSystemDefined && x.Command != null && x.Command.CommandType.DocumentTypeFk == documentTypeFk);
            }
        }

        public OperationType GetOperationType(IBureauDbContext context, string guid)
        {
            return context.OperationTypes.FirstOrDefault(x => x.GuidIdentifier == guid);
        }

        /// <summary>
        /// A new command of the program's system-defined command type for the document type; null
        /// when there is none.
        /// </summary>
        public Command GetBasicSystemCommand(string programName, DocumentTypeEnum documentTypeFk)
        {
            var documentType = (int)documentTypeFk;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var commandType = context.CommandTypes.FirstOrDefault(x => x.IsSystemDefined && x.Program == programName && x.DocumentTypeFk == documentType);
                if (commandType == null)
                {
                    Log.Warn(string.Format("No system command for program {0} and document type {1}", programName, documentTypeFk));
                    return null;
                }
                return new Command { CommandTypeFk = commandType.Id, CommandType = commandType };
            }
        }

        /// <summary>
        /// The first document type (in enum order) whose extensions the file has.
        /// </summary>
        public DocumentTypeEnum? GetBasicDocumentTypeByFileName(string fileName)
        {
            foreach (DocumentTypeEnum documentType in Enum.GetValues(typeof(DocumentTypeEnum)))
            {
                if (Extensions(documentType).Any(ext => CheckIfFileHasExtension(fileName, ext)))
                {
                    return documentType;
                }
            }
            return null;
        }

        /// <summary>
        /// How the tax program puts the year into a file name is named nowhere in the project.
        /// </summary>
        public int GetSkattYearByFileName(string fileName)
        {
            throw new NotSupportedException("The tax program's file-name pattern is named nowhere in the project.");
        }

        /// <summary>
        /// How a program puts the identity number into a file name is named nowhere in the project.
        /// </summary>
        public string GetSsnByFileName(string fileName)
        {
            throw new NotSupportedException("The file-name pattern holding the identity number is named nowhere in the project.");
        }

        /// <summary>
        /// How the audit program puts the client number into a file name is named nowhere.
        /// </summary>
        public string GetClientNrByRevisionFileName(string fileName)
        {
            throw new NotSupportedException("The audit program's file-name pattern is named nowhere in the project.");
        }

        /// <summary>
        /// The name the command types give the document type, else the type's own name; empty for
        /// none.
        /// </summary>
        public string GetDocumentTypeName(DocumentTypeEnum? documentTypeEnum)
        {
            if (documentTypeEnum == null)
            {
                return string.Empty;
            }
            var documentType = (int)documentTypeEnum.Value;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var name = context.CommandTypes.Where(x => x.DocumentTypeFk == documentType && x.DocumentTypeName != null)
                                               .Select(x => x.DocumentTypeName).FirstOrDefault();
                return name ?? documentTypeEnum.Value.ToString();
            }
        }
    }
}
