/*
 * Holds the Swedish bureau reference data: fixed GUID strings for operation types, checkpoint
 * types and internal absence codes; grouped GUID lists; and the operation and checkpoint entries
 * that the constructor builds by calling CreateRefData. The lookups read OperationTypeLocalList
 * and the checkpoint lists inside it, and they run only after construction, so the whole table is
 * in place before the first query. GetSystemDefinedOperationTypeGuid and
 * GetDocumentTypeEnumForOperationTypeGuid are inverse switches over the same nine yearly GUIDs.
 * GetKlientIds chains the first switch with a list search. All GUID matching is exact ordinal
 * string comparison, so braces and upper-case hex must match the constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    /// <summary>
    /// Swedish reference data for operations and operation types (aka Tasks)
    /// </summary>
    public partial class SE_OperationTypesRefData : OperationTypeBase, ISEOperationTypesRefData
    {
        #region Guids for Bureau Operation Types

        /// <summary>
        /// The values are brace-wrapped, upper-case string literals, not Guid values. Every switch
        /// and == below compares them as plain strings, so a caller passing the same GUID in lower
        /// case or without braces gets no match.
        /// </summary>
        public const string BokslutGuid = "{E86E90BC-B189-4E07-82C0-03BA834D5A0F}";
        public const string PeriodBokslutHalvarGuid = "{9DB9C62A-FA75-46F3-BB2E-49B9260DA953}";
        public const string PeriodBokslutTertialGuid = "{2DD15AB8-F599-46C6-8437-413206DC9FFE}";
        public const string PeriodBokslutKvartalGuid = "{593ABD1F-4349-4FAE-894D-676C27A76084}";
        public const string PeriodBokslutManadGuid = "{814DC0E6-D7DA-4F75-AEB0-2C4FA8E9990B}";
        public const string PreliminarBokslutGuid = "{C95FAEA8-940F-45FC-803D-E4ECF9CAD7EF}";
        public const string RevisionGuid = "{63FD8481-6B31-451B-A884-F84D4D60404D}";
        public const string InkomstdeklarationGuid = "{2BF70FB6-443A-43FA-A6E0-0EA1CF01F208}";
        public const string PreliminarDeklarationGuid = "{CFD01B97-7233-4E8B-94E0-C32D3106DF98}";
        public const string SkattOchAvgiftsanmalanGuid = "{722F20CD-9647-4DF9-B90E-9CBD9E7010B2}";
        public const string JamkningsansokanGuid = "{5D6992FC-18DA-4180-A507-C0E135D76C47}";
        public const string BoutredningGuid = "{48D785C7-E05D-49A8-ADBE-E50B00CE6930}";
        public const string TransaktionsanalysGuid = "{A142CBDF-41B7-41CF-A8F6-A27994E4F1A3}";
        public const string TransaktionsanalysHalvarGuid = "{BA004C8B-9A9A-4162-B560-CAF4CCED0727}";
        public const string TransaktionsanalysTertialGuid = "{5A418F04-5C63-4914-BD26-C8D566B88FEE}";
        public const string TransaktionsanalysKvartalGuid = "{8C289ADE-1D46-470C-A4BF-D74B0894725A}";
        public const string TransaktionsanalysManadGuid = "{90EB4CFB-492F-4AD7-8A32-68C4AD85B3A0}";
        public const string KoncernGuid = "{0AE85F8C-9EA5-40BA-BDE3-F6CC163085C7}";
        public const string KoncernHalvarGuid = "{EED7DB4B-0E5B-4422-9BF6-C85CF790EDA2}";
        public const string KoncernTertialGuid = "{90C83E27-1995-4D21-A7CA-B5FCE10844F7}";
        public const string KoncernKvartalGuid = "{31787C0A-47BA-4DB8-A525-44C91A2D11BC}";
        public const string KoncernManadGuid = "{3C01B2D2-8199-40F0-8582-3E81962A3D64}";
        public const string ForetagsplatsenGuid = "{F5DA9B1F-5D1B-41AA-A4DA-8267A37E02C8}";
        /// <summary>
        /// The material-arrived constants lack the Guid suffix that most neighbours carry, but they
        /// are used in the same way, as exact string identifiers.
        /// </summary>
        public const string LopandeRedovisningMonthMaterialInkommit = "{CB1AD635-80C1-47D6-A115-75B86DADE0CB}";
        public const string LopandeRedovisningQuarterMaterialInkommit = "{5EF8DF20-36EC-4902-81C9-C6362BFF4602}";
        public const string LopandeRedovisningYearMaterialInkommit = "{B3B4826A-EAF8-4949-805E-5EE23003A122}";
        public const string SalaryHandlingMaterialInkommit = "{117E6DD5-AD28-4755-8462-730F30FB49F7}";
        public const string BokslutMaterialInkommitGuid = "{97B66AE2-5D51-40F3-A1D7-7D3AD9D47587}";
        public const string IncomeTaxMaterialInkommitGuid = "{ED53CDB0-4ECF-4326-87C8-0FFE1AFD2947}";

        public const string LopandeRedovisningMonthMaterialAterlamnat = "{FFD2237B-E12C-4CEB-BDA4-F266709D9096}";
        public const string LopandeRedovisningQuarterMaterialAterlamnat = "{E1761998-CBF4-4393-8FF9-3913FC5A152C}";
        public const string LopandeRedovisningYearMaterialAterlamnat = "{563D3D5E-5275-4C41-B60A-2353AE5B811C}";
        public const string SalaryHandlingMaterialAterlamnat = "{C98712AD-7390-4070-98B7-C1C2447E6B28}";
        public const string BokslutMaterialAterlamnat = "{DA241C07-5219-4982-B9B8-C0FDBA22EE0D}";
        public const string IncomeTaxMaterialAterlamnatGuid = "{E775D4A1-BF1B-4797-BA85-257DE01B08AD}";

        /// <summary>
        /// These six keys are the ones used in _internalOperations, each paired there with its
        /// Swedish display text.
        /// </summary>
        public const string Internal_OT_ExtraledighetGuid = "{E5022913-21A7-4273-BC04-F548486C6CCC}";
        public const string Internal_OT_FlexOrkompGuid = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}";
        public const string Internal_OT_FöräldrarledighetGuid = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}";
        public const string Internal_OT_SemesterGuid = "{43C788A7-B67B-47B2-8054-2E7243398426}";
        public const string Internal_OT_SjukdomGuid = "{B334535C-7576-4AAE-B11B-D6CFF0C983B2}";
        public const string Internal_OT_ÖvriginterntidGuid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}";

        /// <summary>
        /// These are checkpoint-type identifiers rather than operation-type identifiers, so they
        /// are not part of any of the operation-type lists below.
        /// </summary>
        public const string AnstandSoktCheckpointTypeGuid = "{49E2B426-5C30-469B-9E40-14FA673538CA}";
        public const string SRUKlarFörInlämningCheckpointTypeGuid = "{34C42C44-1DBF-4129-AEB6-67B4B6F5A415}";

        #endregion

        #region Operation Type Lists

        /// <summary>
        /// Six entries: the yearly closing, the monthly, quarterly, tertial and half-year period
        /// closings, and the preliminary closing.
        /// </summary>
        private readonly string[] bokslutOperationTypeGuids = new string[]
        {
            BokslutGuid,
            PeriodBokslutManadGuid,
            PeriodBokslutKvartalGuid,
            PeriodBokslutTertialGuid,
            PeriodBokslutHalvarGuid,
            PreliminarBokslutGuid
        };

        /// <summary>
        /// A single-entry list, kept as an array so callers can treat every category the same way.
        /// </summary>
        private readonly string[] revisionOperationTypeGuids = new string[]
        {
            RevisionGuid
        };
        
        /// <summary>
        /// Four tax entries: the income tax return, the preliminary return, the adjustment
        /// application and the tax and fee notification.
        /// </summary>
        private readonly string[] skattOperationTypeGuids = new string[]
        {
            InkomstdeklarationGuid,
            PreliminarDeklarationGuid,
            JamkningsansokanGuid,
            SkattOchAvgiftsanmalanGuid
        };

        private readonly string[] dokumentOperationTypeGuids = new string[]
        {
            BoutredningGuid
        };

        /// <summary>
        /// Four entries: yearly, tertial, quarterly and monthly. The half-year constant is not
        /// among them, so a membership test for it returns false.
        /// </summary>
        private readonly string[] transaktionsanalysOperationTypeGuids = new string[]
        {
            TransaktionsanalysGuid,
            TransaktionsanalysTertialGuid,
            TransaktionsanalysKvartalGuid,
            TransaktionsanalysManadGuid
        };

        /// <summary>
        /// Same shape as the transaction analysis list: yearly, tertial, quarterly and monthly,
        /// with no half-year entry.
        /// </summary>
        private readonly string[] koncernOperationTypeGuids = new string[]
        {
            KoncernGuid,
            KoncernTertialGuid,
            KoncernKvartalGuid,
            KoncernManadGuid
        };

        #endregion

        #region Operations Avvikelser

        /// <summary>
        /// Maps each internal absence GUID to its Swedish label, one entry per Internal_OT_
        /// constant. The field is public and mutable, and InternalOperations returns this same
        /// instance, so a change made through either one is seen by every reader.
        /// </summary>
        public Dictionary<string, string> _internalOperations = new Dictionary<string, string>()
        {
            {Internal_OT_ExtraledighetGuid, "Extra ledighet"},
            {Internal_OT_FlexOrkompGuid, "Flex/komp"},
            {Internal_OT_FöräldrarledighetGuid, "Föräldrarledighet"},
            {Internal_OT_SemesterGuid, "Semester"},
            {Internal_OT_SjukdomGuid, "Sjukdom"},
            {Internal_OT_ÖvriginterntidGuid, "Övrig interntid"},
        };

        public Dictionary<string, string> InternalOperations { get { return _internalOperations; } }
        #endregion

        /// <summary>
        /// Builds the full reference table at construction, so an instance is ready for lookups as
        /// soon as it exists.
        /// </summary>
        public SE_OperationTypesRefData()
        {
            CreateRefData();
        }

        #region Public methods

        /// <summary>
        /// Returns the field's own array rather than a copy, so a caller that writes into it
        /// changes the list for every other user of this instance.
        /// </summary>
        public string[] BokslutOperationTypeGuids
        {
            get { return bokslutOperationTypeGuids; }
        }

        public string[] RevisionOperationTypeGuids
        {
            get { return revisionOperationTypeGuids; }
        }

        public string[] SkattOperationTypeGuids
        {
            get { return skattOperationTypeGuids; }
        }

        public string[] DokumentOperationTypeGuids
        {
            get { return dokumentOperationTypeGuids; }
        }

        public string[] TransaktionsanalysOperationTypeGuids
        {
            get { return transaktionsanalysOperationTypeGuids; }
        }

        public string[] KoncernOperationTypeGuids
        {
            get { return koncernOperationTypeGuids; }
        }

        /// <summary>
        /// Delegates the search to GetBureauOperationLocal and returns only its GuidIdentifier. The
        /// null-conditional operator turns a missing match into a null result instead of an
        /// exception. periodsPerYear defaults to 1, so callers that omit it query the yearly
        /// variant.
        /// </summary>
        public string GetBureauOperationTypeGuid(int klientOmrade, int klientMoment, int periodsPerYear = 1)
        {
            OperationTypeLocal item = GetBureauOperationLocal(klientOmrade, klientMoment, periodsPerYear);
            return item?.GuidIdentifier;
        }

        /// <summary>
        /// Returns the GUID of the first checkpoint, scanning operation types and then their
        /// checkpoints in list order, whose area, stage and status ids all equal the arguments.
        /// Returns null when nothing matches.
        /// </summary>
        public string GetBureauCheckPointTypeGuid(int klientOmrade, int klientMoment, int klientStatus)
        {
            // A zero in any of the three ids is rejected with a plain Exception before the search
            // starts. A query such as (3, 0, 1) never reaches the loops.
            if(klientOmrade == 0 || klientMoment == 0 || klientStatus == 0)
                throw new Exception("GetBureauCheckPointTypeId inparamater is invalid. Zero is not allowed as id");

            foreach (var operationTypeLocal in OperationTypeLocalList)
            {
                foreach(var checkPointTypeLocal in operationTypeLocal.CheckPointLocalList)
                {
                    // All three ids must match. If two checkpoints share the same triple, the one
                    // found first in OperationTypeLocalList wins, and later ones are never
                    // returned.
                    if(checkPointTypeLocal.KlientOmradeId == klientOmrade && checkPointTypeLocal.KlientMomentId == klientMoment && checkPointTypeLocal.KlientStatusId == klientStatus)
                        return checkPointTypeLocal.GuidIdentifier;
                }
            }
            return null;
        }

        /// <summary>
        /// Translates a document type into the area and stage ids of its system-defined operation
        /// type. Returns true only when both a GUID mapping and a matching list entry exist.
        /// </summary>
        public bool GetKlientIds(DocumentTypeEnum? documentTypeEnum, out int serviceId, out int stageId)
        {
            // Both out values are zeroed first, so every false return leaves serviceId and stageId
            // at 0, as C# requires for out parameters.
            serviceId = stageId = 0;

            //Periodic operations are defined in bureau
            //System operations are defined in client
            string guid = GetSystemDefinedOperationTypeGuid(documentTypeEnum);
            // A null enum, or one outside the nine mapped cases, yields a null GUID here, and the
            // method returns false without searching.
            if (guid != null)
            {
                // FirstOrDefault takes the first entry with the exact GUID string. A null result,
                // meaning the GUID is mapped but not built into the list, also ends in false.
                var loc = OperationTypeLocalList.FirstOrDefault(x => x.GuidIdentifier == guid);
                if (loc != null)
                {
                    serviceId = loc.KlientOmradeId;
                    stageId = loc.KlientMomentId;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps a document type to the GUID of its yearly operation type only. Period variants such
        /// as the monthly closing are never returned. A null argument matches no case, so the
        /// result stays null.
        /// </summary>
        private string GetSystemDefinedOperationTypeGuid(DocumentTypeEnum? documentTypeEnum)
        {
            string operationTypeGuid = null;

            //Periodic operations is defined in bureau
            //System operations is defined in client
            switch (documentTypeEnum)
            {
                case DocumentTypeEnum.SE_FinancialStatements:
                    operationTypeGuid = BokslutGuid;
                    break;
                case DocumentTypeEnum.SE_PreliminaryFinancialStatements:
                    // The class-qualified name refers to the same constant as an unqualified
                    // PreliminarBokslutGuid would.
                    operationTypeGuid = SE_OperationTypesRefData.PreliminarBokslutGuid;
                    break;
                case DocumentTypeEnum.SE_IncomeTaxReturn:
                    operationTypeGuid = InkomstdeklarationGuid;
                    break;
                case DocumentTypeEnum.SE_PreliminaryIncomeTaxReturn:
                    operationTypeGuid = PreliminarDeklarationGuid;
                    break;
                case DocumentTypeEnum.SE_TaxAndFeeNotification:
                    operationTypeGuid = SkattOchAvgiftsanmalanGuid;
                    break;
                case DocumentTypeEnum.SE_AdjustmentApplication:
                    operationTypeGuid = JamkningsansokanGuid;
                    break;
                case DocumentTypeEnum.SE_Audit:
                    operationTypeGuid = RevisionGuid;
                    break;
                case DocumentTypeEnum.SE_TransactionAnalysis:
                    operationTypeGuid = TransaktionsanalysGuid;
                    break;
                case DocumentTypeEnum.SE_Consolidation:
                    operationTypeGuid = KoncernGuid;
                    break;
            }

            return operationTypeGuid;
        }

        /// <summary>
        /// Inverse of GetSystemDefinedOperationTypeGuid: each of its nine GUIDs maps back to the
        /// enum it came from. For example SE_Audit gives RevisionGuid, which gives SE_Audit again.
        /// Period GUIDs such as PeriodBokslutManadGuid, and a null string, fall through every case
        /// and return null.
        /// </summary>
        public DocumentTypeEnum? GetDocumentTypeEnumForOperationTypeGuid(string operationTypeGuid)
        {
            DocumentTypeEnum? res = null;

            // The case labels are const strings, so the switch does exact, case-sensitive
            // comparison against the stored literals.
            switch (operationTypeGuid)
            {
                case BokslutGuid:
                    return DocumentTypeEnum.SE_FinancialStatements;
                case SE_OperationTypesRefData.PreliminarBokslutGuid:
                    return DocumentTypeEnum.SE_PreliminaryFinancialStatements;
                case InkomstdeklarationGuid:
                    return DocumentTypeEnum.SE_IncomeTaxReturn;
                case PreliminarDeklarationGuid:
                    return DocumentTypeEnum.SE_PreliminaryIncomeTaxReturn;
                case SkattOchAvgiftsanmalanGuid:
                    return DocumentTypeEnum.SE_TaxAndFeeNotification;
                case JamkningsansokanGuid:
                    return DocumentTypeEnum.SE_AdjustmentApplication;
                case RevisionGuid:
                    return DocumentTypeEnum.SE_Audit;
                case TransaktionsanalysGuid:
                    return DocumentTypeEnum.SE_TransactionAnalysis;
                case KoncernGuid:
                    return DocumentTypeEnum.SE_Consolidation;
            }

            // Reached only when no case matched. res is never assigned, so this always returns
            // null.
            return res;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Calls one builder per operation family, in a fixed sequence. Any lookup that returns the
        /// first match depends on the resulting list order, so reordering these calls can change
        /// which entry wins when ids collide.
        /// </summary>
        private void CreateRefData()
        {
            AllmannaUppdragsrutiner();
            LopandeRedovisning();
            LopandeRedovisningKvartal();
            LopandeRedovisningAr();
            Lonehantering();
            LonehanteringArsskifte();
            Bokslut();
            PeriodbokslutMånad();
            PeriodbokslutKvartal();
            PeriodbokslutTertial();
            PeriodbokslutHalvAr();
            Preliminarbokslut();
            Revision();
            InkomstDeklaration();
            PreliminarDeklaration();
            SkattOchAvgiftsAmnalan();
            Jamkningsansokan();
            Boutredning();
            Transaktionsanalys();
            TransaktionsanalysMånad();
            TransaktionsanalysKvartal();
            TransaktionsanalysTertial();
            TransaktionsanalysHalvår();
            Koncern();
            KoncernMånad();
            KoncernKvartal();
            KoncernTertial();
            KoncernHalvår();
            GDPR();
            Internal();
        }

        /// <summary>
        /// Builds the general engagement-routine operation type and attaches twelve checkpoints to
        /// it.
        /// </summary>
        private void AllmannaUppdragsrutiner()
        {
            // A yearly, singular, system-defined operation with no assignment type that is not
            // calendar-periodic. The returned entry is kept because each checkpoint below is added
            // to its CheckPointLocalList.
            var opType = CreateOperation(
                "{0F10F64A-36F8-4526-B0DC-A3603F568CA0}", 
                "Allmänna uppdragsrutiner",
                "Allmänna uppdragsrutiner",
                OperationPeriodTypeEnum.SE_Year,
                (OperationAssignmentTypeEnum?)null,
                IsActive.True,
                IsSingular.True,
                IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0, 0, false);

            // Each CreateCheckPoint call receives opType.CheckPointLocalList, so it must come
            // after CreateOperation has produced opType. This first checkpoint is the only one of
            // the twelve created with IsReko.False.
            CreateCheckPoint(
                "{C449371B-8496-45EF-BBA2-306740947C6E}",
                opType.CheckPointLocalList,
                "Grunduppgifter i Byrå",
                "Grunduppgifter är inlagda i Byrå",
                IsActive.True,
                IsTodo.False,
                IsReko.False,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{E041F584-A015-4FF8-8B8F-7A63F587F7B1}",
                opType.CheckPointLocalList,
                "Ny kund: ID-kontroll",
                "Då en ny kund antas har ID-kontroll har utförts och dokumenterats genom kopia på ID-handlingen",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{3B4B68CC-A617-4729-831D-F4EF58715F20}",
                opType.CheckPointLocalList,
                "Utvärdering av befintlig kund",
                "En utvärdering av befintlig kund har genomförts och visar att kunden ska behållas",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            // The only checkpoint here created with IsActive.False. It is still added to the list,
            // so a search of CheckPointLocalList still reaches it.
            CreateCheckPoint(
                "{F147A543-3213-4BF2-B834-51B05878AB6F}",
                opType.CheckPointLocalList,
                "Rådgjort med vald revisor",
                "Vid kombiuppdrag har rådgjorts med vald revisor",
                IsActive.False,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{01696AA5-0DA4-4140-97D3-3BD0C8E6D8D8}",
                opType.CheckPointLocalList,
                "Ny kund: Uppdragsbrev har upprättats",
                "Uppdragsbrev har upprättats vid nytt uppdrag",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{25A2A57E-C962-49A7-A3B6-6423FB33104C}",
                opType.CheckPointLocalList,
                "Uppdragsbrev har uppdaterats",
                "Uppdragsbrevet har uppdaterats för befintligt uppdrag",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{C249188F-DB80-425B-B85A-DAAA57F39B87}",
                opType.CheckPointLocalList,
                "Kundmaterial registrerat",
                "Kundens in- och utlämnade material har registrerats",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{F7D4F0CB-E586-4EB6-9FE8-27B3B40B69FA}",
                opType.CheckPointLocalList,
                "Kontroll över fullmakter, koder etc",
                "Dokumentation av fullmakter, koder, sigillnycklar och inloggningsdosor finns för betalningsuppdrag",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{B753DD48-7593-4295-9900-96D7B6B4C400}",
                opType.CheckPointLocalList,
                "Verksamhetsbeskrivning har uppdaterats",
                "Verksamhetsbeskrivning finns dokumenterad och är aktuell. Allmän kunskap om bransch är också dokumenterad",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{C6080DA5-BDF4-449C-A841-11AB08D50532}",
                opType.CheckPointLocalList,
                "Samlingsplan uppdaterad",
                "Samlingsplan bestående av systemdokumentation, behandlingshistorik och  konteringsinstruktion är uppdaterad",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            CreateCheckPoint(
                "{553E869F-D251-4963-A58A-E7CED519277A}",
                opType.CheckPointLocalList,
                "Hänsyn till kritiska områden",
                "Hänsyn har tagits till områden som kräver särskild uppmärksamhet.",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);

            // The last checkpoint of the twelve. All twelve are system-defined, not to-do and not
            // deliverance, and each passes 0, 0, 0 as its final three arguments.
            CreateCheckPoint(
                "{FCEA591F-6DDE-4946-996F-4AAC49E69AEC}",
                opType.CheckPointLocalList,
                "Kunskap om rutiner och transaktionsflöden",
                "Kunskap har inhämtats och dokumenterats om väsentliga rutiner och transaktionsflöden",
                IsActive.True,
                IsTodo.False,
                IsReko.True,
                IsDeliverance.False,
                IsSystemDefined.True,
                CanUserChangeCommand.True,  //Default approval when creating schedule
                0,0,0);
        }

        #endregion
    }
}
