/*
 * Registers a fixed set of system-defined operation types, each built by one private method of
 * this partial class that calls CreateOperation and then CreateCheckPoint. Every method except
 * Internal follows the same pattern: CreateOperation returns an OperationTypeLocal, and that
 * object's CheckPointLocalList is handed to each CreateCheckPoint call, so the operation has to be
 * created before its checkpoints. Variants of one kind differ mainly in the
 * OperationPeriodTypeEnum value, the GUID identifiers and the active flag. The yearly Koncern type
 * and the GDPR type are created active, and the other period variants inactive. Internal instead
 * creates one operation per entry of InternalOperations, with no period and no checkpoints.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class SE_OperationTypesRefData
    {
        #region Bokslutsarbetet

        /// <summary>
        /// Half-year variant, created inactive with SE_HalfYear and given two checkpoints. Both
        /// checkpoints repeat the operation's -50, -50 arguments. Their last numeric argument is
        /// -10 for the first checkpoint and -3 for the second.
        /// </summary>
        private void TransaktionsanalysHalvår()
        {
            // The operation GUID comes from the named constant TransaktionsanalysHalvarGuid, and
            // the same text is passed for both name arguments. IsCalenderPeriodic.False and the
            // trailing false here are repeated by every other operation in the region except GDPR,
            // which passes IsCalenderPeriodic.True.
            OperationTypeLocal opt = CreateOperation(TransaktionsanalysHalvarGuid, "Transaktionsanalys, halvår", "Transaktionsanalys, halvår", OperationPeriodTypeEnum.SE_HalfYear, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -50, -50, false);

            // Checkpoint identifiers are written as literal GUID strings rather than constants.
            // They differ for every checkpoint in the file, even where the display text is
            // repeated across period variants, so copying a line to add a checkpoint means
            // supplying a new GUID.
            CreateCheckPoint("{E703FD55-45B6-43EA-8F27-24059C4F298B}", opt.CheckPointLocalList, "Transaktionsanalys påbörjad", "Transaktionsanalys påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -10);
            // Only the last numeric argument changes from the previous checkpoint (-3 instead of
            // -10). This same start/finish pair of values recurs in every two-checkpoint type
            // below.
            CreateCheckPoint("{1CC80FD6-E459-48A9-92F0-9C70953A9BD3}", opt.CheckPointLocalList, "Transaktionsanalys klar", "Transaktionsanalys klar", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -3);
        }

        /// <summary>
        /// Tertial variant, identical to the half-year one except for its GUID constant, the
        /// SE_SecondFour period value and its own checkpoint GUIDs.
        /// </summary>
        private void TransaktionsanalysTertial()
        {
            OperationTypeLocal opt = CreateOperation(TransaktionsanalysTertialGuid, "Transaktionsanalys, tertial", "Transaktionsanalys, tertial", OperationPeriodTypeEnum.SE_SecondFour, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -50, -50, false);

            CreateCheckPoint("{D340A92E-E195-47D8-8D2A-CBB880AEA6F2}", opt.CheckPointLocalList, "Transaktionsanalys påbörjad", "Transaktionsanalys påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -10);
            CreateCheckPoint("{24BDA16D-E890-4A5F-ACE1-5DE3AE98D74D}", opt.CheckPointLocalList, "Transaktionsanalys klar", "Transaktionsanalys klar", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -3);
        }

        /// <summary>
        /// Quarter variant, identical to the half-year and tertial ones apart from SE_Quarter and
        /// its GUIDs.
        /// </summary>
        private void TransaktionsanalysKvartal()
        {
            OperationTypeLocal opt = CreateOperation(TransaktionsanalysKvartalGuid, "Transaktionsanalys, kvartal", "Transaktionsanalys, kvartal", OperationPeriodTypeEnum.SE_Quarter, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -50, -50, false);

            CreateCheckPoint("{846F2687-4AE4-48A1-9100-57D6DEF67E7F}", opt.CheckPointLocalList, "Transaktionsanalys påbörjad", "Transaktionsanalys påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -10);
            CreateCheckPoint("{B5CF9651-73F9-44BD-A6DB-4F84838747AA}", opt.CheckPointLocalList, "Transaktionsanalys klar", "Transaktionsanalys klar", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -3);
        }

        /// <summary>
        /// Month variant, the last of the four period copies of this analysis, differing only by
        /// SE_Month and its GUIDs.
        /// </summary>
        private void TransaktionsanalysMånad()
        {
            OperationTypeLocal opt = CreateOperation(TransaktionsanalysManadGuid, "Transaktionsanalys, månad", "Transaktionsanalys, månad", OperationPeriodTypeEnum.SE_Month, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -50, -50, false);

            CreateCheckPoint("{C372C423-55C6-4AD1-8223-55E9117E935C}", opt.CheckPointLocalList, "Transaktionsanalys påbörjad", "Transaktionsanalys påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -10);
            CreateCheckPoint("{B3F1123C-8BCC-4AD3-A1DB-37BA1A12038F}", opt.CheckPointLocalList, "Transaktionsanalys klar", "Transaktionsanalys klar", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -50, -50, -3);
        }

        /// <summary>
        /// The yearly Koncern operation has five checkpoints where the period variants below have
        /// two. Its numeric arguments -8 and -25 take the place of the -50, -50 used by the
        /// analysis types, and every one of its checkpoints repeats them.
        /// </summary>
        private void Koncern()
        {
            // Created with SE_Year and IsActive.True. The half-year, tertial, quarter and month
            // Koncern variants that follow keep the same -8, -25 but pass IsActive.False.
            OperationTypeLocal opt = CreateOperation(KoncernGuid, "Koncernredovisning", "Koncernredovisning", OperationPeriodTypeEnum.SE_Year, null, OperationTypeBase.IsActive.True, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -8, -25, false);

            // The first four checkpoints all pass -10 as their last argument. Only the closing
            // checkpoint passes -3, matching the start/finish values of the two-checkpoint types.
            CreateCheckPoint("{1A5E7DC6-0CE7-4465-8F66-A4D31FE756D1}", opt.CheckPointLocalList, "Koncernfil skapad", "Koncernfil skapad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            CreateCheckPoint("{C333EF50-E449-4AC4-A876-C7595EC149FE}", opt.CheckPointLocalList, "Bokslutssaldon uppdaterade", "Bokslutssaldon uppdaterade", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            CreateCheckPoint("{4541BFED-6D20-4598-9BFB-BD57014BC6A9}", opt.CheckPointLocalList, "Förvärvsanalys inlagd", "Förvärvsanalys inlagd", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            CreateCheckPoint("{BC1B77D9-22E0-4A0A-95D3-D433B05CEB3C}", opt.CheckPointLocalList, "Koncernsammanställning klar", "Koncernsammanställning klar", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            // This closing checkpoint's text also appears as the finish checkpoint of each Koncern
            // period variant, but each one is registered under a different GUID.
            CreateCheckPoint("{9D3DE75C-CFB6-4435-8164-FDE7C7FA22B1}", opt.CheckPointLocalList, "Koncernredovisning färdigställd", "Koncernredovisning färdigställd", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -3);
        }

        /// <summary>
        /// The Koncern period variants replace the five yearly checkpoints with a start checkpoint
        /// (-10) and a finish checkpoint (-3), and are otherwise configured like the yearly
        /// operation apart from being inactive.
        /// </summary>
        private void KoncernHalvår()
        {
            OperationTypeLocal opt = CreateOperation(KoncernHalvarGuid, "Koncernredovisning, halvår", "Koncernredovisning, halvår", OperationPeriodTypeEnum.SE_HalfYear, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -8, -25, false);

            CreateCheckPoint("{04F96467-28CA-4FA2-8B44-420406487014}", opt.CheckPointLocalList, "Koncernredovisning påbörjad", "Koncernredovisning påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            CreateCheckPoint("{0301524C-A2C8-4B5C-996C-3CE71AA0B72A}", opt.CheckPointLocalList, "Koncernredovisning färdigställd", "Koncernredovisning färdigställd", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -3);
        }

        /// <summary>
        /// Tertial Koncern variant, differing from the half-year one only by SE_SecondFour and its
        /// GUIDs.
        /// </summary>
        private void KoncernTertial()
        {
            OperationTypeLocal opt = CreateOperation(KoncernTertialGuid, "Koncernredovisning, tertial", "Koncernredovisning, tertial", OperationPeriodTypeEnum.SE_SecondFour, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -8, -25, false);

            CreateCheckPoint("{DEA7AC8F-4E28-4F47-82B3-807FFBF810DD}", opt.CheckPointLocalList, "Koncernredovisning påbörjad", "Koncernredovisning påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            CreateCheckPoint("{9AC5E7D5-3AD0-4673-963E-EB6195EF5C36}", opt.CheckPointLocalList, "Koncernredovisning färdigställd", "Koncernredovisning färdigställd", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -3);
        }

        /// <summary>
        /// Quarter Koncern variant, differing only by SE_Quarter and its GUIDs.
        /// </summary>
        private void KoncernKvartal()
        {
            OperationTypeLocal opt = CreateOperation(KoncernKvartalGuid, "Koncernredovisning, kvartal", "Koncernredovisning, kvartal", OperationPeriodTypeEnum.SE_Quarter, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -8, -25, false);

            CreateCheckPoint("{C0B5CBE9-A0E4-4676-A98A-9028F3971CD7}", opt.CheckPointLocalList, "Koncernredovisning påbörjad", "Koncernredovisning påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            CreateCheckPoint("{7C7385E7-6885-4A9B-A1F1-BE5C79EC8820}", opt.CheckPointLocalList, "Koncernredovisning färdigställd", "Koncernredovisning färdigställd", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -3);
        }

        /// <summary>
        /// Month Koncern variant, differing only by SE_Month and its GUIDs.
        /// </summary>
        private void KoncernMånad()
        {
            OperationTypeLocal opt = CreateOperation(KoncernManadGuid, "Koncernredovisning, månad", "Koncernredovisning, månad", OperationPeriodTypeEnum.SE_Month, null, OperationTypeBase.IsActive.False, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, -8, -25, false);

            CreateCheckPoint("{26FB46B6-D152-499D-8792-41D128C03977}", opt.CheckPointLocalList, "Koncernredovisning påbörjad", "Koncernredovisning påbörjad", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -10);
            CreateCheckPoint("{DF07075C-110E-40B2-A240-227346027AB4}", opt.CheckPointLocalList, "Koncernredovisning färdigställd", "Koncernredovisning färdigställd", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, -8, -25, -3);
        }

        /// <summary>
        /// GDPR is the only operation here whose own GUID is written inline instead of through a
        /// named constant. It is also the only one with IsCalenderPeriodic.True, and it runs on
        /// SE_Quarter and is created active.
        /// </summary>
        private void GDPR()
        {
            // All three numeric arguments are 0 here, and the four checkpoints also pass 0 for
            // each of theirs, unlike the negative values used by every other type in the region.
            OperationTypeLocal opt = CreateOperation("{E05A3756-A84D-4BC5-916A-FF2905A0F362}", "GDPR Inventering", "GDPR Inventering", OperationPeriodTypeEnum.SE_Quarter, null, OperationTypeBase.IsActive.True, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, false);

            // The four checkpoints share identical flags and zero values, so only their GUID and
            // text set them apart.
            CreateCheckPoint("{64F2A736-0C23-424C-AF3B-59502AF6F811}", opt.CheckPointLocalList, "Kontrollera onödiga relationer/rollpersoner", "Kontrollera onödiga relationer/rollpersoner", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{4A5EA407-9B24-4659-8960-8477614255A3}", opt.CheckPointLocalList, "Kontrollera intern data/kommentarer", "Kontrollera intern data/kommentarer", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{EDE39E5A-DF3D-4449-A905-2EE34B459A88}", opt.CheckPointLocalList, "Kontrollera data i egendefinierade fält", "Kontrollera data i egendefinierade fält", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
            CreateCheckPoint("{AE5078A9-712E-4902-A1CE-5DD818C7B79F}", opt.CheckPointLocalList, "Kontrollera ändringar i avtal", "Kontrollera ändringar i avtal", OperationTypeBase.IsActive.True, OperationTypeBase.IsTodo.False, OperationTypeBase.IsReko.False, OperationTypeBase.IsDeliverance.False, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.CanUserChangeCommand.True, 0, 0, 0);
        }

        #endregion Bokslutsarbetet

        /// <summary>
        /// Sits outside the region and builds operations from the InternalOperations entries rather
        /// than from literals. The CreateOperation result is not kept, because no checkpoints are
        /// attached to these operations.
        /// </summary>
        private void Internal()
        {
            // Each entry's Key becomes the operation identifier, and its Value is used for both
            // text arguments, so one operation is created per entry. An empty InternalOperations
            // creates none.
            foreach (var item in InternalOperations)
            {                
                // SE_NoPeriod and the trailing true set these calls apart from every other
                // CreateOperation call in this file, all of which pass false as the last argument.
                CreateOperation(item.Key, item.Value, item.Value, OperationPeriodTypeEnum.SE_NoPeriod, null, OperationTypeBase.IsActive.True, OperationTypeBase.IsSingular.True, OperationTypeBase.IsSystemDefined.True, OperationTypeBase.IsCalenderPeriodic.False, OperationTypeBase.CanUserChangeCommand.True, 0, 0, true);
            }
        }
    }
}
