/*
 * Builds the payroll and personnel ("Lønn og personal") reference data as three private builders,
 * one for each of the NO_Month, NO_Quarter and NO_Year period types. Each builder first calls the
 * inherited CreateOperation with a fixed GUID string and a set of flags, and keeps the returned
 * operation. It then calls CreateCheckPoint once per step and passes that operation's
 * CheckPointLocalList, so each checkpoint is handed the list of the operation just made. Inside
 * each builder the CreateOperation call has to come first, because every later call reads its
 * result. The builders share no state with each other except the inherited helpers and two class
 * members that supply GUIDs for the monthly builder.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    #region usings

    using Cyvevia.Bureau.Data.Enums;
    using Cyvevia.Bureau.Data.Services.Operations.Impl;
    using Cyvevia.Bureau.Data.Services.Operations.Loc;

    using System.Data.Entity;

    #endregion

    /// <summary>
    /// Operasjon med tilhørende sjekkpunkter.
    /// </summary>
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        /// <summary>
        /// Creates the monthly payroll operation and twelve checkpoints under it. It is private, so
        /// only the other parts of this partial class can call it.
        /// </summary>
        private void LonnOgPersonalMonth()
        {
            // Kept in a const so the period type is written once and fed to CreateOperation below.
            // The quarterly and yearly builders follow the same pattern with their own NO_ value.
            const OperationPeriodTypeEnum operationPeriodType = OperationPeriodTypeEnum.NO_Month;

            // Creates the operation before any checkpoint, because every CreateCheckPoint call
            // below reads CheckPointLocalList from the returned object. The operation is active,
            // singular, system-defined, not calendar-periodic and has a null assignment type. It
            // has the same name as the quarterly operation, so it differs from that one only in
            // its GUID, its period type and its active flag.
            var operationTypeLocal = this.CreateOperation(
                        guid: "{000621c0-ee1e-411c-8f70-98e947e91d4a}",
                        name: "Lønn og personal",
                        description: "Lønn og personal",
                        operationPeriodType: operationPeriodType,
                        operationAssignmentType: null,
                        isActive: IsActive.True,
                        isSingular: IsSingular.True,
                        isSystemDefined: IsSystemDefined.True,
                        isCalenderPeriodic: IsCalenderPeriodic.False,
                        canUserChangeCommand: CanUserChangeCommand.True,
                        klientOmradeId: 0,
                        klientMomentId: 0,
                        isForOffice: false);

            this.CreateCheckPoint(
                guid: "{3fb8bf8e-0438-40ae-a8e0-e57c18857789}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Innsendels av A-ordningen",
                description: "Innsendels av A-ordningen",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // Has the same name and description as the first checkpoint of the yearly operation
            // but a different GUID. The two are therefore separate checkpoints, each attached to
            // its own operation's list.
            this.CreateCheckPoint(
                guid: "{0d63a963-f6c1-41aa-aea5-3282feddced6}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Personalforsikringer avstemt",
                description: "Kontrollert at lovbestemte eller avtalefestede personalforsikringer er etablert: obligatorisk tjenestepensjon, yrkesskadeforsikring, reiseforsikring, mv.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The GUID comes from a class member instead of a literal. Editing that member's value
            // also changes this checkpoint's identifier.
            this.CreateCheckPoint(
                guid: LonnOgPersonalMonthMaterialInkommit,
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Underlag for lønnskjøring mottatt",
                description: "Mottatt underlag for lønnskjøring: Lønn, provisjon, timelister, utlegg, refusjoner, sykepenger mm",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The only checkpoint of the monthly operation created with IsActive.False, even
            // though the operation it belongs to is active.
            this.CreateCheckPoint(
                guid: "{c0355850-fea1-4432-a333-9d047a4935a3}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Skanning av lønnsunderlag",
                description: "Skanning av lønnsunderlag",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // Every literal GUID in this class is distinct. A step inserted among these calls
            // needs a fresh GUID of its own rather than a copied one.
            this.CreateCheckPoint(
                guid: "{dca39531-20e9-491c-b79c-805d8ebad2d7}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Klargjort for lønnskjøring",
                description: "Klargjort for lønnskjøring",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The calls run in the order they appear here, so each checkpoint is created after the
            // ones above it and before the ones below it.
            this.CreateCheckPoint(
                guid: "{5ca7e76e-f79b-470e-8e45-be3dbd72d834}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Utført lønnskjøring",
                description: "Utført lønnskjøring",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The name and description differ here ("Lønnsslipper" against "Sendt lønnsslipper").
            // The two fields are independent arguments, and neither one is derived from the other.
            this.CreateCheckPoint(
                guid: "{dab29a4a-19e7-4fd7-9c1f-6ea6605fe7cb}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Lønnsslipper",
                description: "Sendt lønnsslipper",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The name is a short label and the description spells out the step in full. Both
            // strings are passed as written.
            this.CreateCheckPoint(
                guid: "{e78b7eb3-209a-41bf-abb3-a2f53f2afc2b}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Lønnsutbetaling og skattetrekk",
                description: "Utbetalt lønn og innskudd skattetrekkskonto",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // This GUID is written in upper case, unlike the lower-case literals above. At this
            // call it is only a string argument, passed exactly as written.
            this.CreateCheckPoint(
                guid: "{E635549F-89EC-4D7C-B751-C6EC4A679D41}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Sendt terminoppgave skattetrekk og AGA",
                description: "Sendt terminoppgave forskuddstrekk/AGA",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // Like the third checkpoint, this one takes its GUID from a class member and not from
            // a literal. It is the second of the two such checkpoints in the monthly builder.
            this.CreateCheckPoint(
                guid: LonnOgPersonalMonthMaterialAterlamnat,
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Lønnsunderlag returnert",
                description: "Lønnsunderlag returnert",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The name is a shortened form ("oppdragsav.") of the wording in the description. The
            // same pair of strings appears again in the yearly builder under a different GUID.
            this.CreateCheckPoint(
                guid: "{C8A01976-ECB5-4394-80FD-CE8AD591DCF5}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Årlig kvalitetskontroll av oppdragsav. gjennomført",
                description: "Årlig kvalitetskontroll av oppdragsavtalen gjennomført",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // This is the last monthly checkpoint. Its text matches the last checkpoint of the
            // yearly operation, and its own GUID keeps the two apart.
            this.CreateCheckPoint(
                guid: "{9CF24BDD-CB94-445A-BC50-AFEB9EE691A1}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Kvalitetskontroll av utført arbeid gjennomført",
                description: "Kvalitetskontroll av utført arbeid gjennomført",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);
        }

        /// <summary>
        /// Creates the quarterly payroll operation with a single checkpoint under it. Both the
        /// operation and the checkpoint are created inactive.
        /// </summary>
        private void LonnOgPersonalQuarter()
        {
            // Uses the same const pattern as the monthly builder, but with the quarterly period
            // type.
            const OperationPeriodTypeEnum operationPeriodType = OperationPeriodTypeEnum.NO_Quarter;

            // Passes IsActive.False, unlike the monthly and yearly operations. Every other flag
            // and id matches the monthly operation, including IsCalenderPeriodic.False and
            // isForOffice false.
            var operationTypeLocal = this.CreateOperation(
                        guid: "{ad323d12-f8ea-4f5e-8ba9-b29a13ba814c}",
                        name: "Lønn og personal",
                        description: "Lønn og personal",
                        operationPeriodType: operationPeriodType,
                        operationAssignmentType: null,
                        isActive: IsActive.False,
                        isSingular: IsSingular.True,
                        isSystemDefined: IsSystemDefined.True,
                        isCalenderPeriodic: IsCalenderPeriodic.False,
                        canUserChangeCommand: CanUserChangeCommand.True,
                        klientOmradeId: 0,
                        klientMomentId: 0,
                        isForOffice: false);

            // Inactive like its operation. The description limits the step to businesses with more
            // than five employees, but that condition exists only as text, because nothing in this
            // call tests it.
            this.CreateCheckPoint(
                guid: "{11fd80ab-e6e7-4642-900b-37916f7bcabb}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Lønnsstatistikk SSB",
                description: "Utarbeidet og levert offisiell lønnsstatistikk til SSB. Gjelder virksomheter med mer enn 5 ansatte.",
                isActive: IsActive.False,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);
        }

        /// <summary>
        /// Creates the yearly operation and nine checkpoints under it. All nine checkpoints are
        /// created active.
        /// </summary>
        private void LonnOgPersonalYear()
        {
            // Uses the same const pattern as the other builders, but with the yearly period type.
            const OperationPeriodTypeEnum operationPeriodType = OperationPeriodTypeEnum.NO_Year;

            // This is the only operation in this class created with IsCalenderPeriodic.True. Its
            // name adds "årsskiftet", so it does not share its name with the monthly and quarterly
            // operations.
            var operationTypeLocal = this.CreateOperation(
                        guid: "{0fa16d9d-5514-4756-81cd-411010e47cf3}",
                        name: "Lønn og personal, årsskiftet",
                        description: "Lønn og personal, årsskiftet",
                        operationPeriodType: operationPeriodType,
                        operationAssignmentType: null,
                        isActive: IsActive.True,
                        isSingular: IsSingular.True,
                        isSystemDefined: IsSystemDefined.True,
                        isCalenderPeriodic: IsCalenderPeriodic.True,
                        canUserChangeCommand: CanUserChangeCommand.True,
                        klientOmradeId: 0,
                        klientMomentId: 0,
                        isForOffice: false);

            // Same name and description as the second monthly checkpoint. Its own GUID makes it a
            // separate checkpoint attached to the yearly operation's list.
            this.CreateCheckPoint(
                guid: "{9dfcb55f-72ac-4198-853d-62569ffef8ef}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Personalforsikringer avstemt",
                description: "Kontrollert at lovbestemte eller avtalefestede personalforsikringer er etablert: obligatorisk tjenestepensjon, yrkesskadeforsikring, reiseforsikring, mv.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            this.CreateCheckPoint(
                guid: "{5B801D15-11D9-4FA1-9366-EBEA548C77F4}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Naturalytelser innberettet",
                description: "Naturalytelser innberettet.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The name and description are the same apart from the description's trailing period.
            // Each string is passed exactly as written.
            this.CreateCheckPoint(
                guid: "{8787DE9D-C480-474C-BF49-9CA8CDFA1E41}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Innberetningspliktig del på reiseregninger medtatt i",
                description: "Innberetningspliktig del på reiseregninger medtatt i.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The yearly checkpoints use a literal GUID in every call and take none from class
            // members.
            this.CreateCheckPoint(
                guid: "{CC1A3E4D-E0AA-4283-81A4-E12D57151E0C}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Lønn avstemt mot regnskapet",
                description: "Lønn avstemt mot regnskapet.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // Passes 0 for klientOmradeId, klientMomentId and klientStatusId, as every checkpoint
            // in this class does.
            this.CreateCheckPoint(
                guid: "{13D1BEDE-F48A-43C1-A364-74B841C9A305}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Feriepengeliste avstemt",
                description: "Feriepengeliste avstemt.",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // Sending the statements to the employees is recorded as its own checkpoint. It is
            // kept separate from the Altinn submission that follows, so each can be tracked on its
            // own.
            this.CreateCheckPoint(
                guid: "{165fce71-8abb-4915-b070-14adf7f2f049}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Lønns- og trekkoppgaver sendt til de ansatte",
                description: "Lønns- og trekkoppgaver sendt til de ansatte",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The counterpart of the previous step, with the Altinn destination as the recipient.
            // It has a distinct GUID and identical flags.
            this.CreateCheckPoint(
                guid: "{459D87B6-261A-44C1-8E72-5100FAE3BE90}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Lønns- og trekkoppgaver sendt til Altinn",
                description: "Lønns- og trekkoppgaver sendt til Altinn",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // Repeats the annual quality-control checkpoint of the monthly operation. The GUID is
            // different and everything else is identical, so the two records stay apart.
            this.CreateCheckPoint(
                guid: "{F21418BC-C3A7-4CB1-AE39-86BCE3B2B8C6}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Årlig kvalitetskontroll av oppdragsav. gjennomført",
                description: "Årlig kvalitetskontroll av oppdragsavtalen gjennomført",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);

            // The last checkpoint of the yearly operation. It mirrors the last monthly checkpoint
            // except for its GUID.
            this.CreateCheckPoint(
                guid: "{EB7A0C77-360A-4952-B74A-2368A340DC40}",
                checkPointList: operationTypeLocal.CheckPointLocalList,
                name: "Kvalitetskontroll av utført arbeid gjennomført",
                description: "Kvalitetskontroll av utført arbeid gjennomført",
                isActive: IsActive.True,
                isTodo: IsTodo.False,
                isReko: IsReko.False,
                isDeliverance: IsDeliverance.False,
                isSystemDefined: IsSystemDefined.True,
                canUserChangeCommand: CanUserChangeCommand.True,
                klientOmradeId: 0,
                klientMomentId: 0,
                klientStatusId: 0);
        }
    }
}
