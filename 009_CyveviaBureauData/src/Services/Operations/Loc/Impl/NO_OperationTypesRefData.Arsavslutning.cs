/*
 * Defines the year-end closing operation type and its checklist of checkpoints as reference data
 * with Norwegian texts, as one part of the partial NO_OperationTypesRefData class. The single
 * method first creates the operation through CreateOperation, then passes that operation's
 * CheckPointLocalList to 31 CreateCheckPoint calls, so every checkpoint is bound to that one
 * operation. The list is read from the operation returned by the first call, so the operation must
 * be created before any checkpoint. All checkpoints here are system-defined and user-changeable,
 * and they differ only in identifier, texts and the active flag.
 */
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        /// <summary>
        /// Builds one yearly, singular, system-defined operation type and fills its checkpoint
        /// list: 13 of the 31 checkpoints are created with IsActive.True and the other 18 with
        /// IsActive.False.
        /// </summary>
        private void Arsavslutning()
        {
            // The operation gets a fixed identifier and the same text for both name arguments. The
            // expression default(OperationAssignmentTypeEnum?) evaluates to null, so no assignment
            // type is given. The period type is NO_Year, with calendar periodicity turned off, and
            // the user may change the command.
            OperationTypeLocal ot1 = CreateOperation("{4fa690ef-f5f1-4769-b321-9b2471fa96e7}", "Årsavslutning", "Årsavslutning", OperationPeriodTypeEnum.NO_Year, default(OperationAssignmentTypeEnum?), IsActive.True, IsSingular.True,
                IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -2, -4, false);
            CreateCheckPoint("{856E7CB5-F587-4CDD-986B-022D887D7108}", ot1.CheckPointLocalList, "Oppgaven er spesifisert i oppdragsavtale/engasjementsbrev", "Oppgaven er spesifisert i oppdragsavtale/engasjementsbrev",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This identifier comes from a class member instead of an inline string, as do three
            // later ones. To change it, change that member, not this call.
            CreateCheckPoint(LevertAksjonarregisterGuid, ot1.CheckPointLocalList, "Levert aksjonærregister", "Levert aksjonærregister",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Marks that year-end work has started. Like the two entries before it, it is created
            // inactive.
            CreateCheckPoint("{52af67b7-edb2-4fc1-9722-795e8b7fd740}", ot1.CheckPointLocalList, "Årsavslutning påbegynt", "Årsavslutning påbegynt",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The short text is an abbreviation for the opening balance. The long text states that
            // it was reconciled against the general ledger and the previous year's tax papers.
            CreateCheckPoint("{29470b54-db4c-4c76-9dad-9f068364dc4e}", ot1.CheckPointLocalList, "IB avstemt", "Avstemt inngående balanse mot hovedbok og foregående års ligningspapirer",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This is the first active checkpoint in the list, covering the final trial balance
            // imported into a year-end program. All four entries before it are inactive.
            CreateCheckPoint("{be6ca789-54fe-4c74-be9e-7eae5b5648a1}", ot1.CheckPointLocalList, "Endelig saldobalanse", "Importert regnskapsdata til Årsavslutning eller tilsvarende program",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{7bfaef2f-1fda-4d8f-84be-bac87c5d7876}", ot1.CheckPointLocalList, "Analyse av resultat og balanse. Nøkkeltallsanalyse", "Gjennomført analyse av endringer bruttofortjeneste og andre nøkkeltall",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The two checklist entries for limited companies and sole proprietorships are
            // separate checkpoints, and both are inactive.
            CreateCheckPoint("{27d6121a-117b-4bff-b9cd-5e8a924d96c1}", ot1.CheckPointLocalList, "Sjekkliste årsoppgjør AS", "Sjekkliste årsoppgjør og årsregnskap for aksjeselskap sendt til kunde",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{e3cd44f6-8513-4532-bc4c-af9694f6a6c1}", ot1.CheckPointLocalList, "Sjekkliste årsoppgjør ENK", "Sjekkliste årsoppgjør for enkeltpersonforetak sendt til kunde",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This checkpoint records that client material has been received, and it takes its
            // identifier from a member. It is active, unlike its inactive neighbours.
            CreateCheckPoint(ArsavslutningMaterialInkommit, ot1.CheckPointLocalList, "Materiale iht. sjekkliste mottatt", "Materiale og underlag iht. sjekklisten mottatt",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{72fc8b93-57c1-4cea-8e91-a30bb0d82a0b}", ot1.CheckPointLocalList, "Hendelser etter årsslutt", "Tatt hensyn til hendelser etter årsslutt",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The subsequent-events and going-concern reviews are both created inactive.
            CreateCheckPoint("{c14c2130-d731-41ee-9c53-608d4341aabd}", ot1.CheckPointLocalList, "Fortsatt drift", "Gjennomgått forutsetningene for fortsatt drift",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{37E1D619-A1D1-41A6-9ED7-9F2DCBB3B37C}", ot1.CheckPointLocalList, "Balansen avstemt og dokumentert", "Balansen avstemt og dokumentert",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{E10F1D93-5D57-438F-9943-C846F0759E55}", ot1.CheckPointLocalList, "Resultatet avstemt og dokumentert", "Resultatet avstemt og dokumentert",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{608AB261-3196-48E5-A306-32E053103FFE}", ot1.CheckPointLocalList, "Årsberetning utarbeidet og signert", "Årsberetning utarbeidet og signert",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{23B0B82E-6C82-49FA-8DAC-233882C38CBC}", ot1.CheckPointLocalList, "Årsavslutningsposteringer, saldobalanse m.m. sendt kunde/regnskapsfører", "Årsavslutningsposteringer, saldobalanse m.m. sendt kunde/regnskapsfører",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This checkpoint is for the finished annual report with the board's report, accounts,
            // balance sheet and notes, and it is active. The reconciliation and signing entries
            // just before it are inactive.
            CreateCheckPoint("{fa8ffc1b-1a5a-416b-bb6f-79171bb519ee}", ot1.CheckPointLocalList, "Endelig årsrapport", "Utkast årsrapport med styrets beretning, regnskap, balanse og noter er ferdigstilt.",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{f44abfe5-f44a-4371-ba69-6045bcaa262c}", ot1.CheckPointLocalList, "Årsoppgjør gjennomgått med kunden", "Årsoppgjør gjennomgått med kunden. ",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{47498CCE-2DB8-4CF7-BD55-66F81A182AE9}", ot1.CheckPointLocalList, "Fullstendighetserklæring mottatt", "Fullstendighetserklæring mottatt. ",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This is another member-held identifier. The active checkpoint records that year-end
            // data and reports were transferred onward for reporting to the customer.
            CreateCheckPoint(ArsavslutningMaterialToRalrenorArena, ot1.CheckPointLocalList, "Overført til Arena", "Utført overføring av årsavslutningsdata og -rapporter  til Arena for rapportering til kunden",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{3ae1451d-483f-4da3-b450-09194a514c07}", ot1.CheckPointLocalList, "Årsregnskap oversendt revisor", "Årsregnskap oversendt revisor",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The auditor's report received is active, while handing the accounts to the auditor,
            // the entry before it, is inactive.
            CreateCheckPoint("{4b6e2285-1605-4e1e-8c5a-1944fcf3c541}", ot1.CheckPointLocalList, "Mottatt revisjonsberetning", "Mottatt revisjonsberetning",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{fcd712a7-bbce-4e91-87ef-637d317db820}", ot1.CheckPointLocalList, "Årsrapport sendt til underskrift", "Årsrapport sendt til underskrift",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The report being signed is active, while sending it for signature, the entry before
            // it, is inactive.
            CreateCheckPoint("{e1493814-966d-4e2c-8b54-3fda31fed50f}", ot1.CheckPointLocalList, "Årsrapport underskrevet", "Årsrapport underskrevet",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{CA04DD64-124B-480B-A2E9-83CB7771C7F9}", ot1.CheckPointLocalList, "Generalforsamlingsprotokoll signert/mottatt", "Generalforsamlingsprotokoll signert/mottatt",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{71d151d8-fdf6-4072-b7df-ca3cf0f355e8}", ot1.CheckPointLocalList, "Årsrapport signert ut i Altinn", "Årsrapport signert ut i Altinn",
                IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This is the active checkpoint for the decision approving the annual accounts
            // received from Brønnøysundregistrene. The general-meeting protocol and the electronic
            // signing entries before it are inactive.
            CreateCheckPoint("{7f196c36-7cb9-4935-9117-00f942cc99d4}", ot1.CheckPointLocalList, "Godkjent årsregnskap ", "Mottatt vedtak om godkjent årsregnskap fra Brønnøysundregistrene",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The long text lists what must be archived: signed reports, specifications,
            // additional postings and attested booking orders.
            CreateCheckPoint("{0c6ee51e-270f-484f-bbbd-42600e0763aa}", ot1.CheckPointLocalList, "Arkivering av årsoppgjørsdokumentasjon", "Arkivert fullstendig dokumentasjon av årsoppgjørsmateriale: Signerte rapporter, spesifikasjoner, tilleggsposteringer og attesterte 'bokføringsordrer",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This is the last of the four member-held identifiers, and it records returned
            // material. Together with the received-material checkpoint it marks the handover of
            // client material in both directions.
            CreateCheckPoint(ArsavslutningMaterialAterlamnat, ot1.CheckPointLocalList, "Materiale returnert", "Materiale returnert",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // This checkpoint is for creating budgets and forecasts for the short and long term,
            // and it is active.
            CreateCheckPoint("{805c6069-28df-487d-aa6d-e90049b2968d}", ot1.CheckPointLocalList, "Opprettet Budsjett/Prognose", "Budsjetter og prognose på kortere og lengre sikt er opprettet",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The annual quality check of the engagement agreement is active, and the short text
            // shortens the word for agreement.
            CreateCheckPoint("{79F4DBF1-1936-44EE-9CAE-B58A6E127E8A}", ot1.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The closing checkpoint is the quality control of the work performed, and it is
            // active. The three final entries are all active, so the list ends with entries that
            // are all switched on.
            CreateCheckPoint("{23AE764F-C43C-4D02-BCB1-31192C7E0F4B}", ot1.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført",
                IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }
    }
}
