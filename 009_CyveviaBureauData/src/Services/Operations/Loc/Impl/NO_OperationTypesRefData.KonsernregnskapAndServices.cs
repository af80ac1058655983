/*
 * Builds the Norwegian consolidated-accounts operation types and three plain service operation
 * types as reference data. Each method calls CreateOperation with one class-level identifier, two
 * text arguments, a period type and a fixed set of flags. The consolidated-accounts methods then
 * pass the returned object's CheckPointLocalList to CreateCheckPoint once per checkpoint, so every
 * checkpoint is attached to the operation just created. The three service operations discard the
 * result and get no checkpoints. Within this file, the yearly consolidated-accounts variant is the
 * only one of the five passed IsActive.True.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;



namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class NO_OperationTypesRefData : OperationTypeBase, INOOperationTypesRefData
    {
        /// <summary>
        /// Sets up the yearly consolidated-accounts operation: six active checkpoints for the work
        /// steps, followed by two quality-control checkpoints that start inactive.
        /// </summary>
        private void Konsernregnskap()
        {

            // The result is kept because each following CreateCheckPoint call needs its
            // CheckPointLocalList. Unlike the four shorter-period variants, this one is passed
            // IsActive.True and the integer pair -8, 0 instead of 0, 0.
            var problem = CreateOperation(KoncernGuid, "Konsernregnskap", "Konsernregnskap", OperationPeriodTypeEnum.NO_Year, null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -8, 0, false);
            // Each checkpoint gets a literal identifier string that is distinct within this file,
            // the same text twice, and the same flag and trailing-zero pattern. Only IsActive
            // varies across checkpoints here.
            CreateCheckPoint("{3518bdbc-2a46-480d-ac66-8a7978a02fc9}", problem.CheckPointLocalList, "Opprettet konsernfil", "Opprettet konsernfil", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{fab63079-3739-4f00-9cad-1bbfa3b25bf4}", problem.CheckPointLocalList, "Oppdatert årsregnskapssaldoer", "Oppdatert årsregnskapssaldoer", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{d31ed9b3-3b6e-4d39-b80e-f547679c2f38}", problem.CheckPointLocalList, "Lagt inn oppkjøpsanalyse", "Lagt inn oppkjøpsanalyse", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{94b5e501-a0f9-4558-a851-446d579ed390}", problem.CheckPointLocalList, "Lagt inn elimineringer", "Lagt inn elimineringer", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{ce94289e-bbf6-4d47-b6d5-d934cc3aeb75}", problem.CheckPointLocalList, "Konsernsammenstilling klar", "Konsernsammenstilling klar", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{3022fff5-f97f-4869-a46c-40d33dc3f2ad}", problem.CheckPointLocalList, "Konsernregnskap ferdigstilt", "Konsernregnskap ferdigstilt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The two text arguments differ only for this quality-control checkpoint: the first
            // uses the abbreviation "oppdragsav." and the second spells out the full word. The
            // same pair is repeated in every consolidated-accounts variant below.
            CreateCheckPoint("{87C1A2EC-F2DD-4571-A9CF-C73486B5C282}", problem.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            // Second quality-control checkpoint, also passed IsActive.False. It is attached to the
            // same list after the annual one, which gives it the same place at the end in every
            // variant.
            CreateCheckPoint("{C85DFA82-2B5E-4892-A4FF-0CA37938AD63}", problem.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }

        /// <summary>
        /// Monthly consolidated-accounts variant. It follows the same shape as the quarterly,
        /// tertial and half-year methods: two active checkpoints (started, completed) and the two
        /// inactive quality-control checkpoints.
        /// </summary>
        private void KonsernregnskapMoned()
        {
            // Passes IsActive.False for the operation itself, so the variant is created but not
            // active, with period type NO_Month and zeros for both integer arguments.
            var problem = CreateOperation(KoncernMoned, "Konsernregnskap, måned", "Konsernregnskap, måned", OperationPeriodTypeEnum.NO_Month, null, IsActive.False, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
            // Only a start and a completion checkpoint are marked active here. The yearly
            // variant's four intermediate steps have no counterpart in this variant.
            CreateCheckPoint("{fefec0a8-2bb6-47b1-a1c2-188cfee92dac}", problem.CheckPointLocalList, "Konsernregnskap påbegynt", "Konsernregnskap påbegynt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{5fcd1265-2228-469e-a508-ea98a042425d}", problem.CheckPointLocalList, "Konsernregnskap ferdigstilt", "Konsernregnskap ferdigstilt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // The quality-control pair is repeated with new identifiers rather than shared with
            // the yearly operation, because each CreateCheckPoint call targets this operation's
            // own list.
            CreateCheckPoint("{BD10F11A-1D1F-4FE8-A021-B99FD22299D0}", problem.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint("{B1DEA8FC-D8AA-4C78-87ED-420CFA6EB2B9}", problem.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }

        /// <summary>
        /// Quarterly variant, identical to the monthly one apart from its identifier, its text and
        /// period type NO_Quarter.
        /// </summary>
        private void KonsernregnskapQuarter()
        {
            // Inactive operation for the NO_Quarter period type, with the same flags and integer
            // arguments as the monthly variant.
            var problem = CreateOperation(KoncernQuarter, "Konsernregnskap, kvartal", "Konsernregnskap, kvartal", OperationPeriodTypeEnum.NO_Quarter, null, IsActive.False, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
            CreateCheckPoint("{dc61bad0-e8e7-4000-aa22-bfea3c72565c}", problem.CheckPointLocalList, "Konsernregnskap påbegynt", "Konsernregnskap påbegynt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{09bb1df9-b2ca-421b-9818-113ff9aa3bde}", problem.CheckPointLocalList, "Konsernregnskap ferdigstilt", "Konsernregnskap ferdigstilt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{F5BFEA8A-53AF-40EC-A412-408694AF5BB3}", problem.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint("{51CBF3D4-1396-4860-8A44-9F5555C926FE}", problem.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }

        /// <summary>
        /// Tertial variant, built on the same pattern as the monthly and quarterly methods.
        /// </summary>
        private void KonsernregnskapTertial()
        {
            // The period type is NO_SecondFour. As with the other shorter-period variants, the
            // operation is passed IsActive.False and IsSingular.True.
            var problem = CreateOperation(KoncernTertial, "Konsernregnskap, tertial", "Konsernregnskap, tertial", OperationPeriodTypeEnum.NO_SecondFour, null, IsActive.False, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
            CreateCheckPoint("{7d4c80b0-5c46-4896-9f46-07efcfadb975}", problem.CheckPointLocalList, "Konsernregnskap påbegynt", "Konsernregnskap påbegynt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{65ba30f0-26ef-4cf0-bdf2-b5f44a1261cb}", problem.CheckPointLocalList, "Konsernregnskap ferdigstilt", "Konsernregnskap ferdigstilt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{8CC020CC-63C7-4BE4-945B-64419504BBA0}", problem.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint("{BEFE9EFA-2B2C-45D5-BBF6-16D192E6701E}", problem.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }

        /// <summary>
        /// Half-year variant. It is the last of the five consolidated-accounts methods and has the
        /// same four checkpoints as the monthly, quarterly and tertial ones.
        /// </summary>
        private void KonsernregnskapHalfYear()
        {
            // Inactive NO_HalfYear operation; its returned object feeds the four CreateCheckPoint
            // calls below.
            var problem = CreateOperation(KoncernHalfYear, "Konsernregnskap, halvår", "Konsernregnskap, halvår", OperationPeriodTypeEnum.NO_HalfYear, null, IsActive.False, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
            CreateCheckPoint("{b335ff84-6119-4972-b6e2-28b85dc712ba}", problem.CheckPointLocalList, "Konsernregnskap påbegynt", "Konsernregnskap påbegynt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{fc38ea30-100b-4aab-985a-fc76db3710bc}", problem.CheckPointLocalList, "Konsernregnskap ferdigstilt", "Konsernregnskap ferdigstilt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{488225DA-8A99-4590-9B9B-1D1C25128249}", problem.CheckPointLocalList, "Årlig kvalitetskontroll av oppdragsav. gjennomført", "Årlig kvalitetskontroll av oppdragsavtalen gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
            // Final quality-control checkpoint of the half-year variant. It sits directly after
            // the annual one here, without the blank line used in the other methods.
            CreateCheckPoint("{226E0920-5534-4355-B693-162A85CFFA4B}", problem.CheckPointLocalList, "Kvalitetskontroll av utført arbeid gjennomført", "Kvalitetskontroll av utført arbeid gjennomført", IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, 0, 0, 0);
        }

        /// <summary>
        /// Creates an operation with no checkpoints, so the result of CreateOperation is not
        /// stored.
        /// </summary>
        private void KonsulentRadgivning()
        {
            // Active yearly operation, but passed IsSingular.False where every
            // consolidated-accounts variant gets IsSingular.True. The same setting is used for
            // Kurs and Advokattjenester.
            CreateOperation(KonsulentRadgivningGuid, "Konsulent/rådgivning", "Konsulent/rådgivning", OperationPeriodTypeEnum.NO_Year, null, IsActive.True, IsSingular.False, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
        }

        /// <summary>
        /// Same call shape as KonsulentRadgivning; only the identifier and the repeated text
        /// differ.
        /// </summary>
        private void Kurs()
        {
            CreateOperation(KursGuid, "Kurs", "Kurs", OperationPeriodTypeEnum.NO_Year, null, IsActive.True, IsSingular.False, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
        }

        /// <summary>
        /// The last of the three checkpoint-free service operations, sharing the yearly period type
        /// and the IsActive.True and IsSingular.False flags with the other two.
        /// </summary>
        private void Advokattjenester()
        {
            CreateOperation(AdvokattjenesterGuid, "Advokattjenester", "Advokattjenester", OperationPeriodTypeEnum.NO_Year, null, IsActive.True, IsSingular.False, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);
        }
    }
}
