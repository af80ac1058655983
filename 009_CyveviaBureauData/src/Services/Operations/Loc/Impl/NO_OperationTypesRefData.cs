/*
 * Builds an in-memory catalogue of operation types and their checkpoints, keyed by GUID strings,
 * and answers lookups against it. The constructor runs CreateRefData, which calls one builder per
 * operation group; a builder such as AllmenneOppdragsrutiner registers an operation through
 * CreateOperation and attaches checkpoints to that operation's CheckPointLocalList. The lookup
 * methods then search OperationTypeLocalList either by GUID or by the KlientOmrade, KlientMoment
 * and KlientStatus ids. Two switch methods translate in both directions between DocumentTypeEnum
 * values and four of the GUID constants. Fixed GUID groups and the internal operation names are
 * exposed through getter-only properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        #region Guids

        /// <summary>
        /// GUIDs are kept as exact strings with braces, and the letter case is mixed across this
        /// region. GetDocumentTypeEnumForOperationTypeGuid compares strings exactly, so a caller
        /// must pass the same spelling to get a match. For example, the upper-case form of
        /// ArsavslutningGuid would return null.
        /// </summary>
        public const string AllmenneOppdragsrutinerOppdragsavtaleGuid = "{d1455218-442a-4f80-88e3-48a47a6742cb}";

        public const string ArsavslutningGuid = "{4fa690ef-f5f1-4769-b321-9b2471fa96e7}";
        public const string LevertAksjonarregisterGuid = "{7fe3db6c-1860-48de-a4b3-c24b64353eda}";
        public const string RevisjonGuid = "{c1925009-8755-4d48-abc5-5b2e133ae409}";
        public const string SelvangivelseGuid = "{8624ae2c-487e-4bd6-a323-70385db7b5c9}";

        public const string KoncernGuid = "{a9461087-1c5d-473d-a520-fe7c65af8f7b}";

        public const string KoncernMoned = "{4a8b1a21-614c-41fc-a8fb-b20c5da64276}";
        public const string KoncernQuarter = "{e13c7ca5-b0b9-4e07-b88d-5ec954daeee1}";

        public const string KoncernTertial = "{bb6f0fe5-a274-4c48-90d9-b914442b23fb}";
        public const string KoncernHalfYear = "{703197d4-cf37-43a7-b143-7033eaa129ab}";

        public const string ArsavslutningMaterialToRalrenorArena = "{39839b81-d545-47c9-a8de-128fe4a781dc}";

        public const string RegnskapsforingManedMaterialInkommit = "{d20eff08-cf06-450f-ab83-4128afc3ee28}";
        public const string RegnskapsforingTerminMaterialInkommit = "{66d20c11-6347-4866-97a6-20fbd237c39f}";

        public const string RegnskapsforingArMaterialInkommit = "{b3ec047b-7134-49f8-bbf9-a1d4838b93ce}";
        public const string LonnOgPersonalMonthMaterialInkommit = "{813471af-e8a0-4424-84c3-97cd20825b89}";
        public const string ArsavslutningMaterialInkommit = "{b1c087e2-d255-45e9-90b9-b5446b884ef1}";
        public const string SelvangivelseMaterialInkommit = "{8771c86d-0d26-4e99-8e95-8daaf1a22392}";

        public const string RegnskapsforingKvartalMaterialInkommit = "{473c6ae1-4ccf-4b44-ad44-7206ee1ea62d}";

        public const string RegnskapsforingManedMaterialAterlamnat = "{2c9ba9d7-ae5b-4cc7-820d-a08cdc8d2ee8}";
        public const string RegnskapsforingTerminMaterialAterlamnat = "{0c7d9c31-8694-434d-9868-81e4fe24878c}";

        public const string RegnskapsforingKvartalMaterialAterlamnat = "{dd519ea7-a644-483f-83cc-ec26b67f6531}";

        public const string RegnskapsforingArMaterialAterlamnat = "{5bb33dd6-125d-4777-99ec-37a27317718b}";
        public const string LonnOgPersonalMonthMaterialAterlamnat = "{83be3562-2bfb-490e-b16c-21203213c481}";
        public const string ArsavslutningMaterialAterlamnat = "{20c9db32-0ca4-43e8-91c0-23fe25d91689}";
        public const string SelvangivelseMaterialAterlamnat = "{81cffbcd-b195-44a2-afd6-3c47241a6875}";

        public const string SelvangivelseRespiteApplied = "{5a1db7c0-bc3f-49a3-9c8f-b2374e5eac2f}";

        public const string RegnskapsforingManedPeriodeavslutningStartet = "{e2b01079-adb8-4403-8de2-fa951293bd46}";
        public const string RegnskapsforingManedPeriodeavslutningKlart = "{fe1e28ae-796a-4aaf-8e0a-ff268656d916}";

        public const string RegnskapsforingTerminPeriodeavslutningStartet = "{483c1624-2c3e-4cac-9b9d-be2a7f2e645b}";
        public const string RegnskapsforingTerminPeriodeavslutningKlart = "{e1e8d97f-dcc3-4d55-a509-a1b2fd3785f0}";

        public const string RegnskapsforingKvartalPeriodeavslutningStartet = "{14c2337b-f944-4bd1-92bb-3634f3a0c475}";
        public const string RegnskapsforingKvartalPeriodeavslutningKlart = "{8a63ef74-f0e4-4551-82d4-986fa683fd40}";

        public const string RegnskapsforingHalvarPeriodeavslutningStartet = "{1baf791c-796a-4aa2-b3a4-694459b101e9}";
        public const string RegnskapsforingHalvarPeriodeavslutningKlart = "{07b36374-2eae-492b-bb4d-6bb26adce504}";


        public const string KonsulentRadgivningGuid = "{1BB8B781-D752-430A-B88B-6119B081C6E3}";

        public const string KursGuid = "{9B9E1FF9-ADE5-49DE-8C0A-9C2767E92F7B}";


        public const string AdvokattjenesterGuid = "{7A0A905D-F174-495C-85CC-A0FED3511267}";

        public const string Internal_OT_Avspasering = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}";
        public const string Internal_OT_AvtaltFriMedLønn = "{E5022913-21A7-4273-BC04-F548486C6CCC}";
        public const string Internal_OT_Ferie = "{43C788A7-B67B-47B2-8054-2E7243398426}";
        public const string Internal_OT_Foreldrepermisjon = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}";
        public const string Internal_OT_InternTid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}";
        public const string Internal_OT_Sykdom = "{2328990F-1470-4DD6-9413-838CB72C35F2}";



        #endregion

        /// <summary>
        /// Each property below returns these array instances by reference, so every caller sees the
        /// same array object.
        /// </summary>
        private readonly string[] bokslutOperationTypeGuids = { ArsavslutningGuid };
        private readonly string[] revisionOperationTypeGuids = { RevisjonGuid };
        private readonly string[] skattOperationTypeGuids = { SelvangivelseGuid };
        private readonly string[] dokumentOperationTypeGuids = new string[1];

        private readonly string[] transaktionsanalysOperationTypeGuids = new string[1];
        /// <summary>
        /// Groups the base KoncernGuid with its four period variants, so a membership test on
        /// KoncernOperationTypeGuids covers all five. Only KoncernGuid itself maps to
        /// NO_Consolidation.
        /// </summary>
        private readonly string[] koncernOperationTypeGuids = { KoncernGuid, KoncernMoned, KoncernQuarter, KoncernTertial, KoncernHalfYear };
        /// <summary>
        /// Maps each Internal_OT_* GUID constant to its display name, giving six entries in all.
        /// The InternalOperations property hands out this same dictionary instance.
        /// </summary>
        public Dictionary<string, string> _internalOperations = new Dictionary<string, string>(){
        { Internal_OT_Avspasering, "Avspasering"},
        { Internal_OT_AvtaltFriMedLønn, "Avtalt fri med lønn"},
        { Internal_OT_Ferie, "Ferie"},
        { Internal_OT_Foreldrepermisjon, "Foreldrepermisjon"},
        { Internal_OT_InternTid, "Intern tid"},
        { Internal_OT_Sykdom, "Sykdom"},
        };

        /// <summary>
        /// The reference data is built when the object is constructed, so every lookup method can
        /// rely on OperationTypeLocalList already being populated. Each new instance builds its own
        /// copy of the data.
        /// </summary>
        public NO_OperationTypesRefData()
        {
            CreateRefData();
        }

        public Dictionary<string, string> InternalOperations
        {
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

        /// <summary>
        /// Delegates the search to GetBureauOperationLocal and returns only the GUID of the
        /// operation found. When no operation matches the area, moment and period count, it returns
        /// null rather than throwing. periodsPerYear defaults to 1 for callers that do not pass it.
        /// </summary>
        public string GetBureauOperationTypeGuid(int klientOmrade, int klientMoment, int periodsPerYear = 1)
        {
            OperationTypeLocal operationLocal = GetBureauOperationLocal(klientOmrade, klientMoment, periodsPerYear);
            return operationLocal == null ? null : operationLocal.GuidIdentifier;
        }

        public string GetBureauCheckPointTypeGuid(int klientOmrade, int klientMoment, int klientStatus)
        {
            // Zero is rejected for any of the three ids, so a caller probing with a 0 id gets an
            // exception here instead of a null result.
            if (klientOmrade == 0 || klientMoment == 0 || klientStatus == 0)
                throw new Exception("GetBureauCheckPointTypeId inparamater is invalid. Zero is not allowed as id");

            // This is a nested linear search over every operation and every one of its
            // checkpoints. The first checkpoint whose three ids all match wins, so if two
            // checkpoints carried the same id triple, the one met first in OperationTypeLocalList
            // would be returned.
            foreach (OperationTypeLocal operationTypeLocal in OperationTypeLocalList)
            {
                foreach (CheckPointTypeLocal checkPointTypeLocal in operationTypeLocal.CheckPointLocalList)
                    if (checkPointTypeLocal.KlientOmradeId == klientOmrade && checkPointTypeLocal.KlientMomentId == klientMoment &&
                        checkPointTypeLocal.KlientStatusId == klientStatus)
                        return checkPointTypeLocal.GuidIdentifier;
            }

            // Reached when no checkpoint matches all three ids. Callers must handle a null result
            // here.
            return null;
        }

        public bool GetKlientIds(DocumentTypeEnum? documentTypeEnum, out int serviceId, out int stageId)
        {
            // Both out values are zeroed before anything else, so on a false return the caller
            // reads 0 for serviceId and stageId.
            serviceId = stageId = 0;
            // Translates the document type into an operation GUID first. A null enum, or a type
            // outside the four handled ones, yields null and the method returns false.
            var guid = GetSystemDefinedOperationTypeGuid(documentTypeEnum);
            if (guid != null)
            {
                // Looks up the registered operation by exact GUID string. For example, NO_Audit
                // maps to RevisjonGuid, and the operation carrying that GUID supplies its
                // KlientOmradeId and KlientMomentId as serviceId and stageId.
                var operationlocal = OperationTypeLocalList.FirstOrDefault(x => x.GuidIdentifier == guid);
                if (operationlocal != null)
                {
                    serviceId = operationlocal.KlientOmradeId;
                    stageId = operationlocal.KlientMomentId;
                    // Returns true only when both the mapping and the lookup succeed; otherwise
                    // the zeroed out values stand.
                    return true;
                }
            }
            return false;
        }

        private string GetSystemDefinedOperationTypeGuid(DocumentTypeEnum? documentTypeEnum)
        {
            string guid = null;
            // Switching on a nullable enum is allowed: a null value matches no case, so guid stays
            // null.
            switch (documentTypeEnum)
            {
                case DocumentTypeEnum.NO_FinancialStatements:
                    guid = ArsavslutningGuid;
                    break;
                case DocumentTypeEnum.NO_IncomeTaxReturn:
                    guid = SelvangivelseGuid;
                    break;
                case DocumentTypeEnum.NO_Audit:
                    guid = RevisjonGuid;
                    break;
                case DocumentTypeEnum.NO_Consolidation:
                    guid = KoncernGuid;
                    break;
            }
            return guid;
        }

        public DocumentTypeEnum? GetDocumentTypeEnumForOperationTypeGuid(string operationTypeGuid)
        {
            DocumentTypeEnum? documentTypeEnum = null;
            // This is the inverse of GetSystemDefinedOperationTypeGuid for the same four GUIDs. A
            // null string matches no case, and any other GUID, including the Koncern period
            // variants, falls through to a null result.
            switch (operationTypeGuid)
            {
                case ArsavslutningGuid:
                    return DocumentTypeEnum.NO_FinancialStatements;
                case SelvangivelseGuid:
                    return DocumentTypeEnum.NO_IncomeTaxReturn;
                case RevisjonGuid:
                    return DocumentTypeEnum.NO_Audit;
                case KoncernGuid:
                    return DocumentTypeEnum.NO_Consolidation;
            }
            return documentTypeEnum;
        }


        /// <summary>
        /// Each call adds one group of operations and checkpoints. The lookups above stop at the
        /// first match, so this call order decides which entry is found first when ids coincide.
        /// </summary>
        private void CreateRefData()
        {
            AllmenneOppdragsrutiner();
            RegnskapsforingManed();
            RegnskapsforingTermin();
            RegnskapsforingKvartal();
            RegnskapsforingHalvar();
            RegnskapsforingAr();
            LonnOgPersonalMonth();
            LonnOgPersonalQuarter();
            LonnOgPersonalYear();
            Arsavslutning();
            Selvangivelse();
            Revisjon();
            Konsernregnskap();
            KonsernregnskapMoned();
            KonsernregnskapQuarter();
            KonsernregnskapTertial();
            KonsernregnskapHalfYear();
            KonsulentRadgivning();
            Kurs();
            Advokattjenester();
            Kvalitetskontroll();
            GDPR();
            Internal();
        }

        private void AllmenneOppdragsrutiner()
        {
            // The operation's GUID is written inline here rather than as a constant, so code
            // outside this method cannot refer to it by name. The period type passed is NO_Year.
            OperationTypeLocal operationLocal = CreateOperation("{ae330e85-7aee-4e0b-8346-64c7442da3d9}", "Allmenne oppdragsrutiner", "Grunnleggende kvalitetssikring av nye og eksisterende kunder", OperationPeriodTypeEnum.NO_Year);

            // Every checkpoint is appended to this operation's own CheckPointLocalList. That list
            // is what GetBureauCheckPointTypeGuid walks when it searches.
            CreateCheckPoint("{23e59dfb-e252-4f23-947b-330b7fe56f5c}", operationLocal.CheckPointLocalList, "Basisopplysninger i Byrå",
                "Basisopplysninger er registrert i Byrå");

            CreateCheckPoint("{b298c9ee-4a80-41dd-9fe6-d2b6af1e9065}", operationLocal.CheckPointLocalList, "Ny kunde: ID-kontroll",
                "Gjennomført byråets rutine for ID-kontroll av nye kunder");

            CreateCheckPoint("{98824770-004f-4464-9aac-af34173e10f2}", operationLocal.CheckPointLocalList, "Ny kunde: Uttalelse tidligere regnskapsfører",
                "Gjennomført byråets rutine for innhenting av uttalelse fra tidligere regnskapsfører, når kunden overtas fra annen regnskapsfører.");

            CreateCheckPoint("{5dd6b207-8b2a-4885-9914-7639d5465fd4}", operationLocal.CheckPointLocalList, "Ny kunde: Uttalelse fra valgt revisor",
                "Gjennomført byråets rutine for innhenting av uttalelse fra kundens revisor, for kunder som har valgt revisor.");

            CreateCheckPoint("{514553DB-4E5F-413C-8FC5-DB7F354627CF}", operationLocal.CheckPointLocalList, "Hvitvasking gjennomgått av regnskapskontoret og med kunden",
                "Hvitvasking gjennomgått av regnskapskontoret og med kunden");

            CreateCheckPoint("{01d84fa5-8c41-412c-bd0e-a7ade387e506}", operationLocal.CheckPointLocalList, "Årlig evaluering av kunde",
                "Gjennomført byråets rutine for evaluering av eksisterende og nye klienter, herunder vurdere klientens status vedr. krav til egenkapital, betaling av skatt og avgift, eventuelle kritiske områder mv");

            // This checkpoint uses the public constant instead of an inline string, so other code
            // can identify it by name through AllmenneOppdragsrutinerOppdragsavtaleGuid.
            CreateCheckPoint(AllmenneOppdragsrutinerOppdragsavtaleGuid, operationLocal.CheckPointLocalList, "Oppdragsavtale",
                "Gjennomført byråets rutine for å opprette oppdragsavtale med nye kunder og årlig gjennomgang av oppdragsavtaler med eksisterende kunder.  Fullmakter er en del av oppdragsavtaler.");

            CreateCheckPoint("{99a9f066-0dd7-499b-9885-8ae57173f56f}", operationLocal.CheckPointLocalList, "Kundens interne rutiner",
                "Gjennomført byråets rutine for gjennomgang av kundens interne rutiner.");

            // This is the only checkpoint in this method that passes IsActive.False. The others
            // rely on CreateCheckPoint's default for that argument.
            CreateCheckPoint("{f35201b2-0dd5-4c32-9e19-b2cb77f4cb80}", operationLocal.CheckPointLocalList, "Bransjeregler for kunden",
                "Gjennomført byråets rutine vedr. bransjeregler for kunder (gjelder bl.a. bygg og anlegg, frisører, restauranter, leger, tannleger mfl.)", IsActive.False);

            CreateCheckPoint("{BE2729BF-0C85-4F37-B15C-1C91BF4E81CA}", operationLocal.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført",
                "Årlig kvalitetskontroll av oppdragsavtalen gjennomført");

        }

    }
}
