/*
 * Builds and serves the Danish reference data for operation types and their checkpoints, keyed by
 * fixed GUID strings. The constructor runs CreateRefData, which calls one builder per operation in
 * a fixed order. Each builder shown creates an operation through CreateOperation and attaches
 * checkpoints to that operation's CheckPointLocalList. The lookup methods read
 * OperationTypeLocalList, inherited from OperationTypeBase, to turn klient area, moment and status
 * ids into GUIDs. They also map five document types to and from their operation GUIDs, while
 * read-only arrays group GUIDs by kind and a dictionary names the internal operations.
 */
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class DK_OperationTypesRefData : OperationTypeBase, IDKOperationTypesRefData
    {
        /// <summary>
        /// Fixed identifiers in braced, upper-case form. The string switch in
        /// GetDocumentTypeEnumForOperationTypeGuid compares ordinally, so a caller's GUID must
        /// match this exact text. Because these are public const, their values are copied into
        /// compiled callers, and a changed value needs those callers rebuilt.
        /// </summary>
        public const string ArsopgorelseGuid = @"{C85FA6D4-4D72-4EF4-A98C-1D7336853F68}";
        public const string ForskudsopgorelseGuid = @"{AEB5D678-B313-4B72-B695-6C621764004D}";
        public const string PersonligtRegnskabGuid = @"{929B0AE1-4182-4C34-B532-F1E68C7FC526}";
        public const string RevisionGuid = @"{C33A01B4-E335-4103-A3DA-A8414D53357F}";
        public const string Revision_AssistanceSelskabGuid = @"{A115EF5F-F6AD-44E1-B813-26D6A0344EA6}";
        public const string Revision_ReviewGuid = @"{9F5E8B06-BC67-4FC8-86C5-8412B8AE936E}";
        public const string Revision_UdvidetGennemgangGuid = @"{CE3D1D04-2791-4898-BE7C-ED39DA84871D}";

        /// <summary>
        /// Only ArsavslutningGuid of this group appears in bokslutOperationTypeGuids and in the
        /// document type mappings below.
        /// </summary>
        public const string ArsavslutningGuid = @"{F2DF8D7D-A4E2-443E-A869-6C7090AFB213}";
        public const string ArsavslutningMonedGuid = @"{501EFCB9-2345-4FAF-9FE8-6ED3FDDEA71E}";
        public const string ArsavslutningQuarterGuid = @"{0B0490AD-206F-41A9-8F63-4FC40B9E61FD}";
        public const string ArsavslutningHalfYearGuid = @"{6CE83156-0FA0-4DBA-837F-DBF3493974B3}";

        public const string ArsavslutningMaterialToMagnusBusinessPoint = @"{7154074F-B179-4513-84BC-66CEE44779B4}";

        /// <summary>
        /// GUIDs for the internal operations; each one is also a key in _internalOperations.
        /// </summary>
        public const string Internal_OT_EgenbetaltFerieGuid = @"{E5022913-21A7-4273-BC04-F548486C6CCC}";
        public const string Internal_OT_FlextidGuid = @"{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}";
        public const string Internal_OT_ForaldreorlovGuid = @"{5A0B5C01-D64E-4A29-BA2D-598F32202073}";
        public const string Internal_OT_FerieGuid = @"{43C788A7-B67B-47B2-8054-2E7243398426}";
        public const string Internal_OT_OvrigInternTidGuid = @"{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}";
        public const string Internal_OT_SygdomGuid = @"{813A997F-93D6-4219-9421-A0898BE301B7}";

        public const string ArsafslutningRegnskabHalfYearHalvarsregnskabCheckPoint = @"{AE5C1EE7-B94E-4E9F-BE2F-F1B550AD78F9}";

        /// <summary>
        /// GUID groups exposed by the properties below. Only the array references are readonly, not
        /// their elements, so a caller that writes into a returned array changes it for every later
        /// caller of this instance.
        /// </summary>
        readonly string[] bokslutOperationTypeGuids =     {ArsavslutningGuid};
        readonly string[] revisionOperationTypeGuids =    {RevisionGuid, Revision_AssistanceSelskabGuid, Revision_ReviewGuid, Revision_UdvidetGennemgangGuid};
        readonly string[] skattOperationTypeGuids =       {ArsopgorelseGuid, ForskudsopgorelseGuid, PersonligtRegnskabGuid};
        /// <summary>
        /// These three arrays have length one and hold a single null element, so a caller iterating
        /// them sees one null entry rather than an empty sequence.
        /// </summary>
        readonly string[] dokumentOperationTypeGuids =    new string[1];
        readonly string[] transaktionsanalysOperationTypeGuids =   new string[1];
        readonly string[] koncernOperationTypeGuids =     new string[1];

        /// <summary>
        /// Maps each internal operation GUID to its Danish display name. The collection initializer
        /// calls Add, so a duplicated key would throw ArgumentException while the instance is being
        /// constructed. The field is public and mutable, and InternalOperations hands out this same
        /// instance.
        /// </summary>
        public Dictionary<string, string> _internalOperations = new Dictionary<string, string>
        {
            { Internal_OT_EgenbetaltFerieGuid, "Egenbetalt ferie" },
            { Internal_OT_FlextidGuid, "Flextid" },
            { Internal_OT_ForaldreorlovGuid, "Forældreorlov" },
            { Internal_OT_FerieGuid, "Ferie" },
            { Internal_OT_OvrigInternTidGuid, "Øvrig intern tid" },
            { Internal_OT_SygdomGuid, "Sygdom" }
        };

        public DK_OperationTypesRefData()
        {
            // Each instance builds its own reference data here, before any of its lookups can run.
            CreateRefData();
        }

        public Dictionary<string, string> InternalOperations
        {
            // Returns the live dictionary, not a copy, so changes made by a caller are seen by all
            // users of this instance.
            get { return _internalOperations; }
        }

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

        public string GetBureauOperationTypeGuid(int klientOmrade, int klientMoment, int periodsPerYear = 1)
        {
            // The match is delegated to GetBureauOperationLocal, and periodsPerYear is passed
            // through with 1 as its default. The result is reduced to its GUID.
            var operation = GetBureauOperationLocal(klientOmrade, klientMoment, periodsPerYear);
            // No matching operation gives null rather than an exception, so callers must check for
            // null.
            if (operation == null)
                return null;
            return operation.GuidIdentifier;
        }

        public string GetBureauCheckPointTypeGuid(int klientOmrade, int klientMoment, int klientStatus)
        {
            // Zero in any of the three ids is rejected before the search. Negative ids pass, and
            // the operations built here use them, such as klientOmradeId -4.
            if (klientOmrade == 0 || klientMoment == 0 || klientStatus == 0)
                throw new Exception("GetBureauCheckPointTypeId inparamater is invalid. Zero is not allowed as id");
            
            // Scans every operation and each of its checkpoints in list order. It returns the
            // first checkpoint whose three ids all equal the arguments, so if two checkpoints
            // shared the same triple, the earlier one would win.
            foreach (OperationTypeLocal operationType in OperationTypeLocalList)
            {
                foreach (CheckPointTypeLocal checkpoint in operationType.CheckPointLocalList)
                {
                    if (checkpoint.KlientOmradeId == klientOmrade && checkpoint.KlientMomentId == klientMoment && checkpoint.KlientStatusId == klientStatus)
                        return checkpoint.GuidIdentifier;
                }
            }

            // Null means no checkpoint in any operation matched the triple.
            return null;
        }

        public bool GetKlientIds(DocumentTypeEnum? documentTypeEnum, out int serviceId, out int stageId)
        {
            // Both outputs are zeroed first, so a false return always leaves serviceId and stageId
            // at 0.
            serviceId = stageId = 0;
            
            // A null or unmapped document type yields a null GUID and skips the search. Example:
            // DK_IncomeTaxReturn gives ArsopgorelseGuid, whose builder SKATPersonArsopgorelse
            // passes klientOmradeId -4 and klientMomentId -10 to CreateOperation.
            string guid = GetSystemDefinedOperationTypeGuid(documentTypeEnum);

            if (guid != null)
            {
                // Takes the first operation with an exact, case-sensitive GUID match. If no
                // operation carries the GUID, the method returns false even though the document
                // type was mapped.
                var operationType = OperationTypeLocalList.FirstOrDefault(x => x.GuidIdentifier == guid);
                if (operationType != null)
                {
                    serviceId = operationType.KlientOmradeId;
                    stageId = operationType.KlientMomentId;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps five document types to their operation GUIDs, and any other value, including null,
        /// leaves guid null. GetDocumentTypeEnumForOperationTypeGuid holds the reverse mapping, so
        /// the two switches must be changed together to keep round trips consistent.
        /// </summary>
        private string GetSystemDefinedOperationTypeGuid(DocumentTypeEnum? documentTypeEnum)
        {
            string guid = null;

            switch (documentTypeEnum)
            {
                case DocumentTypeEnum.DK_FinancialStatements:
                    guid = ArsavslutningGuid;
                    break;
                case DocumentTypeEnum.DK_IncomeTaxReturn:
                    guid = ArsopgorelseGuid;
                    break;
                case DocumentTypeEnum.DK_PreliminaryIncomeTaxReturn:
                    guid = ForskudsopgorelseGuid;
                    break;
                case DocumentTypeEnum.DK_PersonligtRegnskab:
                    guid = PersonligtRegnskabGuid;
                    break;
                case DocumentTypeEnum.DK_Audit:
                    guid = RevisionGuid;
                    break;
            }

            return guid;
        }

        /// <summary>
        /// Reverse of GetSystemDefinedOperationTypeGuid over the same five GUIDs. Matching is
        /// ordinal and case-sensitive, so null, a lower-case or unbraced GUID, or any other GUID
        /// such as Revision_ReviewGuid returns null.
        /// </summary>
        public DocumentTypeEnum? GetDocumentTypeEnumForOperationTypeGuid(string operationTypeGuid)
        {
            DocumentTypeEnum? documentTypeEnum = null;

            switch (operationTypeGuid)
            {
                case ArsavslutningGuid:
                    return DocumentTypeEnum.DK_FinancialStatements;
                case ArsopgorelseGuid:
                    return DocumentTypeEnum.DK_IncomeTaxReturn;
                case ForskudsopgorelseGuid:
                    return DocumentTypeEnum.DK_PreliminaryIncomeTaxReturn;
                case PersonligtRegnskabGuid:
                    return DocumentTypeEnum.DK_PersonligtRegnskab;
                case RevisionGuid:
                    return DocumentTypeEnum.DK_Audit;
            }

            return documentTypeEnum;
        }


        #region RefData

        /// <summary>
        /// Runs one builder per operation, in this order, and the constructor is its only caller
        /// shown. The lookups above take the first match in OperationTypeLocalList, so where two
        /// entries could match, their order in that list decides the result.
        /// </summary>
        private void CreateRefData()
        {
            //SKAT - Person - Årsopgørelse
            SKATPersonArsopgorelse();
            //SKAT - Selskab
            SKATSelskab();
            // The four revision operations are built together. All four GUIDs are listed in
            // revisionOperationTypeGuids, but only RevisionGuid maps to a document type.
            Revision();
            Revision_AssistanceSelskab();
            Revision_Review();
            Revision_UdvidetGennemgang();
            GenerelleArbejdsgange();
            Arsafslutning();
            Arsafslutning_RegnskabMonth();
            Arsafslutning_RegnskabQuarter();
            Arsafslutning_RegnskabHalfYear();
            RegnskabsperiodeYear();
            LonOgHR();
            //SKAT - Person - Forskudsopgørelse
            SKATPersonForskudsopgorelse();
            //SKAT - Person - Personligt Regnskab
            SKATPersonligtRegnskab();
            GDPR();
            Internal();
        }

        /// <summary>
        /// Builds the yearly, singular, system-defined operation that DK_IncomeTaxReturn maps to,
        /// with klient area -4 and moment -10, plus four checkpoints. Each checkpoint has its own
        /// fixed GUID and the flags IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
        /// IsSystemDefined.True and CanUserChangeCommand.True. Because each is passed
        /// operation.CheckPointLocalList, it is added to this operation only.
        /// </summary>
        private void SKATPersonArsopgorelse()
        {
            //Operation Årsopgørelse
            var operation = CreateOperation(
                guid: ArsopgorelseGuid,
                name: "SKAT - Person - Årsopgørelse",
                description: "Årsopgørelse",
                operationPeriodType: OperationPeriodTypeEnum.DK_Year,
                operationAssignmentType: null,
                isActive: IsActive.True,
                isSingular: IsSingular.True,
                isSystemDefined: IsSystemDefined.True,
                isCalenderPeriodic: IsCalenderPeriodic.False,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: -4,
                klientMomentId: -10,
                isForOffice: false);

            // Checkpoint Gennemgået personligt regnskab med kunden
            CreateCheckPoint(
                guid: "{71987A1D-144A-4937-98CA-25DFE0ABB0B3}",
                checkPointList: operation.CheckPointLocalList,
                name: "Gennemgået personligt regnskab med kunden",
                description: "Gennemgået personligt regnskab med kunden.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Selvangivelse angivet til SKAT
            CreateCheckPoint(
                guid: "{3DCD19BD-E533-436B-B3F0-14C9104BDC53}",
                checkPointList: operation.CheckPointLocalList,
                name: "Selvangivelse angivet til SKAT",
                description: "Selvangivelse angivet til SKAT, med besked til kunde eventuelt også revisor.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Årsopgørelse kontrolleret
            CreateCheckPoint(
                guid: "{1D6FA319-38FB-458B-9D29-EB227701D97C}",
                checkPointList: operation.CheckPointLocalList,
                name: "Årsopgørelse kontrolleret",
                description: "Årsopgørelse kontrolleret.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Beregning af frivillig indbetaling af restskat
            CreateCheckPoint(
                guid: "{BE5347D9-A9D4-4000-AF0C-2F3D760455F4}",
                checkPointList: operation.CheckPointLocalList,
                name: "Beregning af frivillig indbetaling af restskat",
                description: "Beregning af frivillig indbetaling af restskat.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
        }

        /// <summary>
        /// Same shape as SKATPersonArsopgorelse, with klient moment -18 and three checkpoints in
        /// the order written. The three person operations share klient area -4, so their moment ids
        /// -10, -18 and -19 are what tell them apart by id.
        /// </summary>
        private void SKATPersonForskudsopgorelse()
        {
            //Operation Forskudsopgørelse
            var operation = CreateOperation(
                guid: ForskudsopgorelseGuid,
                name: "SKAT - Person - Forskudsopgørelse",
                description: "Forskudsopgørelse",
                operationPeriodType: OperationPeriodTypeEnum.DK_Year,
                operationAssignmentType: null,
                isActive: IsActive.True,
                isSingular: IsSingular.True,
                isSystemDefined: IsSystemDefined.True,
                isCalenderPeriodic: IsCalenderPeriodic.False,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: -4,
                klientMomentId: -18,
                isForOffice: false);

            // Checkpoint Påbegyndt
            CreateCheckPoint(
                guid: "{9DEC6624-6A54-428E-A124-F12907E56496}",
                checkPointList: operation.CheckPointLocalList,
                name: "Påbegyndt",
                description: "Påbegyndt",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Klar
            CreateCheckPoint(
                guid: "{D23FC420-FDDD-4E99-B3FF-FDECE552ECDE}",
                checkPointList: operation.CheckPointLocalList,
                name: "Klar",
                description: "Klar",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Indsendt
            CreateCheckPoint(
                guid: "{CD9F7FA1-785B-4CA0-951C-EC90C0516774}",
                checkPointList: operation.CheckPointLocalList,
                name: "Indsendt",
                description: "Indsendt",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
        }

        /// <summary>
        /// Builds the operation that DK_PersonligtRegnskab maps to, with klient moment -19 and five
        /// checkpoints. Two of its checkpoint names repeat names used under SKATPersonArsopgorelse
        /// but carry different GUIDs, so a checkpoint is identified by its GUID, not by its name.
        /// </summary>
        private void SKATPersonligtRegnskab()
        {
            //Operation Personligt Regnskab
            var operation = CreateOperation(
                guid: PersonligtRegnskabGuid,
                name: "SKAT - Person - Personligt Regnskab",
                description: "Personligt Regnskab",
                operationPeriodType: OperationPeriodTypeEnum.DK_Year,
                operationAssignmentType: null,
                isActive: IsActive.True,
                isSingular: IsSingular.True,
                isSystemDefined: IsSystemDefined.True,
                isCalenderPeriodic: IsCalenderPeriodic.False,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: -4,
                klientMomentId: -19,
                isForOffice: false);

            // Checkpoint Oplysninger indhentet
            CreateCheckPoint(
                guid: "{CF3D8F49-62E4-4EC5-9B90-772C7AC7ED2D}",
                checkPointList: operation.CheckPointLocalList,
                name: "Oplysninger indhentet",
                description: "Oplysninger indhentet.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Personligt regnskab udarbejdet
            CreateCheckPoint(
                guid: "{4CAB3996-E43A-4D01-9D84-352B75C4EFA2}",
                checkPointList: operation.CheckPointLocalList,
                name: "Personligt regnskab udarbejdet",
                description: "Personligt regnskab udarbejdet.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Gennemgået personligt regnskab med kunden
            CreateCheckPoint(
                guid: "{E66CEF45-0EF7-4E87-9129-76C6E264F8A7}",
                checkPointList: operation.CheckPointLocalList,
                name: "Gennemgået personligt regnskab med kunden",
                description: "Gennemgået personligt regnskab med kunden.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Selvangivelse indberettet
            CreateCheckPoint(
                guid: "{967867BE-0B5D-47E8-9A21-5E45117F5EB1}",
                checkPointList: operation.CheckPointLocalList,
                name: "Selvangivelse indberettet",
                description: "Selvangivelse indberettet.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);

            // Checkpoint Årsopgørelse kontrolleret
            CreateCheckPoint(
                guid: "{9D2A6848-6420-4643-9984-4DAF9D4DF160}",
                checkPointList: operation.CheckPointLocalList,
                name: "Årsopgørelse kontrolleret",
                description: "Årsopgørelse kontrolleret.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True);
        }
        #endregion
    }
}
