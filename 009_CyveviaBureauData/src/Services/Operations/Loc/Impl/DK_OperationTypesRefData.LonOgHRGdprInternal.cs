/*
 * Builds the reference data for Danish operation types. Each method creates operations through
 * CreateOperation and attaches checkpoints by passing the returned operation's CheckPointLocalList
 * to CreateCheckPoint. The payroll and GDPR operations use fixed identifier strings and a fixed
 * checkpoint sequence, while internal operations are generated from the InternalOperations
 * key/value pairs. Every operation and checkpoint here is marked active and system-defined, and
 * lets the user change the command.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class DK_OperationTypesRefData: OperationTypeBase, IDKOperationTypesRefData
    {
        /// <summary>
        /// Builds the payroll and HR operation with a yearly Danish period and seven checkpoints.
        /// </summary>
        private void LonOgHR()
        {
            // The operation is kept in a variable because each following CreateCheckPoint call
            // needs its CheckPointLocalList to attach the checkpoint to this operation.
            var lonogHR =
                CreateOperation("{C7206612-0D8B-49D7-B541-27286183EF83}",
                    "Løn og HR",
                    "Løn og HR", OperationPeriodTypeEnum.DK_Year, null,
                    IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.True, CanUserChangeCommand.True);

            // The seven checkpoints are added in payroll-cycle order, from receiving payroll
            // material to returning it. Each one passes IsTodo, IsReko and IsDeliverance as False.
            CreateCheckPoint("{ECADE061-EDC8-4D86-8533-6F7C1DB28090}", lonogHR.CheckPointLocalList,
                "Modtaget lønmateriale",
                "Modtaget dokumentation for lønkørsel: Løn, provision, pension, timesedler, udlæg, refusioner, sygepenge mm.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            CreateCheckPoint("{E5301CCF-7630-4A83-BE77-AE7F33F71800}", lonogHR.CheckPointLocalList, "Gennemgang af lønningsoversigt",
                "Gennemgang af lønningsoversigt.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            CreateCheckPoint("{22BA1318-8C6F-46B8-8D2C-DAEA75D2E3E7}", lonogHR.CheckPointLocalList,
                "Klargjort for lønkørsel",
                "Klargjort for lønkørsel.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            CreateCheckPoint("{D2D60E7D-A166-42FF-9C7B-DB8EB2AE2023}", lonogHR.CheckPointLocalList, "Lønkørsel udført",
                "Lønkørsel udført.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            CreateCheckPoint("{7719CE7B-EE47-4321-81C5-27B77B488C10}", lonogHR.CheckPointLocalList, "Lønsedler udsendt",
                "Lønsedler udsendt.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            CreateCheckPoint("{70ABA273-7A63-43EA-A18B-9E0872117261}", lonogHR.CheckPointLocalList,
                "Lønudbetaling, pension og skat betalt",
                "Lønudbetaling, pension og skat betalt.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False,
                IsSystemDefined.True, CanUserChangeCommand.True);

            CreateCheckPoint("{099F8ACF-36DD-4EB0-95A3-6CA776DB26FB}", lonogHR.CheckPointLocalList, "Lønmateriale returneret",
                "Lønmateriale returneret.", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);
        }

        /// <summary>
        /// Builds the GDPR compliance check operation with four checkpoints, built the same way as
        /// the payroll operation.
        /// </summary>
        private void GDPR()
        {
            // Uses DK_Quarter rather than DK_Year, so this check is set up on a quarterly period
            // instead of a yearly one.
            var gdpr = CreateOperation("{D2CDDFB4-A3A4-4E78-A614-72D4E6C2471E}", "Tjek GDPR overholdelse", "Tjek GDPR overholdelse", OperationPeriodTypeEnum.DK_Quarter, null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.True, CanUserChangeCommand.True);
            CreateCheckPoint("{667139A1-04CB-444A-BC39-ADD7A5E2FEEE}", gdpr.CheckPointLocalList, "Tjek unødige relationer/roller", "Tjek unødige relationer/roller", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);
            CreateCheckPoint("{37EC338B-3AC2-47B3-AB14-87E77CDB8C32}", gdpr.CheckPointLocalList, "Tjek interne data/kommentarer", "Tjek interne data/kommentarer", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);
            CreateCheckPoint("{5A9AF050-AA6C-4E7B-8291-5C1BD2FC504C}", gdpr.CheckPointLocalList, "Tjek data i egen definerede felter", "Tjek data i egen definerede felter", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);
            CreateCheckPoint("{EE540EDA-744C-4131-B8B2-09056EDCC928}", gdpr.CheckPointLocalList, "Tjek ændringer i aftaler", "Tjek ændringer i aftaler", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);
        }

        /// <summary>
        /// Creates one operation for each entry in InternalOperations. An empty collection creates
        /// none.
        /// </summary>
        private void Internal()
        {
            // The key is passed as the operation identifier and the value as both its name and its
            // description.
            foreach (KeyValuePair<string, string> internalOperation in InternalOperations)
            {
                // Internal operations use DK_NoPeriod with IsCalenderPeriodic.False. The result is
                // discarded because no checkpoints are attached to these operations.
                CreateOperation(internalOperation.Key, internalOperation.Value, internalOperation.Value, OperationPeriodTypeEnum.DK_NoPeriod, null, IsActive.True, IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, true);
            }
        }
    }
}
