/*
 * Builds reference data for six operation types in the partial class SE_OperationTypesRefData:
 * Inkomstdeklaration, Preliminärdeklaration, Skatt och avgiftsanmälan, Jämkningsansökan,
 * Boutredning and Transaktionsanalys. Each private method calls the inherited CreateOperation with
 * a GUID, a name, a description, a period type, an assignment type and flag values. It then passes
 * that operation's CheckPointLocalList to a series of CreateCheckPoint calls. The checkpoint list
 * comes from the returned operation, so CreateOperation must run before any checkpoint in the same
 * method. Nothing is computed: every argument is a literal or a named value, so a change here is a
 * change to the data itself.
 */
#region

using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

#endregion

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class SE_OperationTypesRefData : OperationTypeBase, ISEOperationTypesRefData
    {
        /// <summary>
        /// Inkomstdeklaration is the only operation in this file given an assignment type
        /// (OperationAssignmentTypeEnum.Reko); the other five pass null. It also has the longest
        /// checkpoint list, with fifteen CreateCheckPoint calls.
        /// </summary>
        private void InkomstDeklaration()
        {
            // The trailing numbers -4 and -10 recur as the first two of the three numbers on each
            // checkpoint below that passes numbers. Keep them in step if either one changes.
            var operationType = CreateOperation(InkomstdeklarationGuid, "Inkomstdeklaration",
                "Inkomstdeklaration", OperationPeriodTypeEnum.SE_Year, OperationAssignmentTypeEnum.Reko, IsActive.True,
                IsSingular.True, IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -4, -10,
                false);

            // Checkpoints that pass three trailing numbers repeat the operation's -4 and -10, and
            // the third number differs per checkpoint: here -18, then -6, -10, -5, -12, -13 and -8
            // further down.
            CreateCheckPoint(AnstandSoktCheckpointTypeGuid, operationType.CheckPointLocalList, "Anstånd sökt",
                "Anstånd sökt", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -4, -10, -18);

            CreateCheckPoint("{AAB7CEF0-FA86-4801-A053-70FEC23CEFC4}", operationType.CheckPointLocalList, "Anstånd beviljat",
                "Anstånd beviljat", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -4, -10, -6);

            // This is one of three checkpoints in Inkomstdeklaration with IsReko.True; the others
            // are "Avstämt mot checklista" and "Arbetet dokumenterat". None of the three pass
            // trailing numbers, so whatever CreateCheckPoint does when they are omitted applies to
            // them.
            CreateCheckPoint("{03E88E98-53E9-4E2B-B41A-497FDA641D7C}", operationType.CheckPointLocalList, "Biträdet i uppdragsbrev",
                "Biträdet är med i uppdragsbrev", IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            // Some checkpoints take their identifier from a named field, as here, instead of a
            // literal GUID string. Either way, the value is passed to CreateCheckPoint as given.
            CreateCheckPoint(IncomeTaxMaterialInkommitGuid, operationType.CheckPointLocalList, "Material inkommit",
                "Material inkommit", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            CreateCheckPoint("{F619403C-40C2-4F20-918A-8C10A251FE5D}", operationType.CheckPointLocalList, "INKD påbörjad",
                "INKD påbörjad", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -4, -10, -10);

            CreateCheckPoint("{8D1D5989-BEBB-46EF-81A4-77CA0F9FD835}", operationType.CheckPointLocalList, "INKD klar",
                "INKD klar", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                -4, -10, -5);

            CreateCheckPoint("{AC863BCC-2509-4232-AA21-CF8BD24D81D2}", operationType.CheckPointLocalList, "INKD till klient",
                "INKD till klient", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -4, -10, -12);


            CreateCheckPoint("{5AABD40D-D22C-4BC6-B6FC-0650A35EFF40}", operationType.CheckPointLocalList, "INKD underskriven",
                "INKD underskriven", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -4, -10, -13);

            // The short name and the description differ here ("Avstämt mot checklista" versus
            // "Avstämt mot checklista REKO i Skatt"). Both strings are passed separately, so
            // changing one does not change the other.
            CreateCheckPoint("{053F59F0-3EB7-4C9A-B7DF-3B60D0429EB9}", operationType.CheckPointLocalList, "Avstämt mot checklista",
                "Avstämt mot checklista REKO i Skatt", IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);

            CreateCheckPoint("{E80CBD0A-193C-4456-8A79-962932F4306D}", operationType.CheckPointLocalList, "INKD till SKV",
                "INKD inlämnad till SKV", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -4, -10, -8);

            // "SRU klar för inlämning" and "SRU inlämnad" pass no trailing numbers, unlike the
            // INKD checkpoints around them.
            CreateCheckPoint(SRUKlarFörInlämningCheckpointTypeGuid, operationType.CheckPointLocalList, "SRU klar för inlämning",
                "SRU klar för inlämning", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);


            CreateCheckPoint("{B05E27E8-BB69-4386-B229-3609F900184B}", operationType.CheckPointLocalList, "SRU inlämnad",
                "SRU inlämnad", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);


            CreateCheckPoint("{15B4E177-D9A3-44AF-A3FE-23987D856E5A}", operationType.CheckPointLocalList, "Arbetet dokumenterat",
                "Arbetet är väl dokumenterat", IsActive.True, IsTodo.False, IsReko.True, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);


            // "Material återlämnat" is the last call of the method, and it pairs with "Material
            // inkommit" through the two IncomeTaxMaterial fields.
            CreateCheckPoint(IncomeTaxMaterialAterlamnatGuid, operationType.CheckPointLocalList, "Material återlämnat",
                "Material återlämnat", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True);
        }
        /// <summary>
        /// Preliminärdeklaration, Skatt och avgiftsanmälan and Jämkningsansökan are built the same
        /// way: SE_Year period, no assignment type, IsSingular.False and three checkpoints named
        /// Påbörjad, Klar and Inlämnad. They differ in their GUIDs, their names and the second
        /// operation number (-18, -17, -15).
        /// </summary>
        private void PreliminarDeklaration()
        {
            // IsSingular.False here, whereas Inkomstdeklaration passes IsSingular.True; the flag
            // is passed straight to CreateOperation.
            var operationType = CreateOperation(PreliminarDeklarationGuid, "Preliminärdeklaration",
                "Preliminärdeklaration", OperationPeriodTypeEnum.SE_Year, null, IsActive.True,
                IsSingular.False,
                IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -4, -18, false);

            // The checkpoint repeats the operation's -4 and -18, then adds -10. The same -10
            // appears on every Påbörjad checkpoint in this file that passes numbers.
            CreateCheckPoint("{5ABD3197-A28D-4E3C-B4B2-E31E3D1BA5E8}", operationType.CheckPointLocalList, "Påbörjad", "Påbörjad", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -4, -18, -10);

            // In this method Klar carries -3. The matching Klar checkpoints in Skatt och
            // avgiftsanmälan and Jämkningsansökan pass no numbers.
            CreateCheckPoint("{EB15B41A-A443-4078-B82D-BB7CE299D5AE}", operationType.CheckPointLocalList, "Klar", "Preliminärdeklaration klar", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -4, -18, -3);

            // Inlämnad uses -8, the same third number as "INKD till SKV" in Inkomstdeklaration.
            CreateCheckPoint("{838CE191-6C1E-433D-97A1-32BE0AD88DF5}", operationType.CheckPointLocalList, "Inlämnad", "Inlämnad SKV", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -4, -18, -8);
        }

        private void SkattOchAvgiftsAmnalan()
        {
            // The second number, -17, is repeated as the second number of both checkpoints that
            // pass numbers in this method.
            var operationType = CreateOperation(SkattOchAvgiftsanmalanGuid, "Skatt och avgiftsanmälan",
                "Skatt och avgiftsanmälan", OperationPeriodTypeEnum.SE_Year, null, IsActive.True,
                IsSingular.False,
                IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -4, -17, false);

            CreateCheckPoint("{6B269157-88F7-4157-9BE8-1F55243ECBF0}", operationType.CheckPointLocalList, "Påbörjad", "Påbörjad", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -4, -17, -10);
            
            // Unlike Påbörjad and Inlämnad, this Klar checkpoint omits the trailing numbers.
            CreateCheckPoint("{7150061F-C389-463F-A0C0-1AE275942FEF}", operationType.CheckPointLocalList, "Klar", "Skatt och avgiftsanmälan klar", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);

            CreateCheckPoint("{25792789-ACE2-42E9-BA3B-961ED84A208A}", operationType.CheckPointLocalList, "Inlämnad", "Inlämnad SKV", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -4, -17, -8);
        }

        private void Jamkningsansokan()
        {
            // The second number, -15, is repeated by the Påbörjad and Inlämnad checkpoints below.
            var operationType = CreateOperation(JamkningsansokanGuid, "Jämkningsansökan",
                "Jämkningsansökan", OperationPeriodTypeEnum.SE_Year, null, IsActive.True,
                IsSingular.False,
                IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -4, -15, false);

            CreateCheckPoint("{E8577067-C50D-406A-B4A9-F52E8E7DCAFC}", operationType.CheckPointLocalList, "Påbörjad", "Påbörjad", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -4, -15, -10);

            // Klar omits the trailing numbers, matching Skatt och avgiftsanmälan and differing
            // from Preliminärdeklaration.
            CreateCheckPoint("{6A2F0FD8-E902-4C5D-9EF6-B68F30E2ABBE}", operationType.CheckPointLocalList, "Klar", "Jämkningsansökan klar", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);

            //Inlämnad till Skatteverket	Inlämnad SKV
            CreateCheckPoint("{2D9E7161-E37C-48A2-A520-4392EE7D3CB9}", operationType.CheckPointLocalList, "Inlämnad", "Inlämnad SKV", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -4, -15, -8);
        }

        /// <summary>
        /// Boutredning is the only operation here with OperationPeriodTypeEnum.SE_NoPeriod,
        /// IsActive.False and zeros for both operation numbers.
        /// </summary>
        private void Boutredning()
        {
            // The operation is created inactive, yet each of its six checkpoints passes
            // IsActive.True. The two flags are set independently, so activating the operation
            // means changing only this argument.
            var operationType = CreateOperation(BoutredningGuid, "Boutredning",
                "Boutredning", OperationPeriodTypeEnum.SE_NoPeriod, null, IsActive.False,
                IsSingular.True,
                IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, 0, 0, false);

            // None of the Boutredning checkpoints pass trailing numbers, which matches the 0, 0 on
            // the operation.
            CreateCheckPoint("{4664835D-7427-4D50-ABD6-AA4DF63E9836}", operationType.CheckPointLocalList, "Påbörjat", "Påbörjat", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);

            CreateCheckPoint("{B816DC55-D7CB-4984-9633-0C67A651C55E}", operationType.CheckPointLocalList, "Kallelse skickad", "Kallelse skickad", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);

            //Kallelsebevis mottaget
            CreateCheckPoint("{5178ECA9-CD02-4B4A-9402-71AA0EE4F0EB}", operationType.CheckPointLocalList, "Kallelsebevis mottaget", "Kallelsebevis mottaget", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);

            //Förrättning
            CreateCheckPoint("{20B62963-DA10-47F9-848B-3E6F8C990A7A}", operationType.CheckPointLocalList, "Förrättning", "Förrättning", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);

            //Bouppteckning
            CreateCheckPoint("{E7006329-2B6F-4BD7-95D1-5C506640C756}", operationType.CheckPointLocalList, "Bouppteckning", "Bouppteckning", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);

            //Bouppteckning till SKV	Bouppteckning till SKV
            CreateCheckPoint("{62EDEC13-3EC5-48F0-8E10-A7FA208F33AA}", operationType.CheckPointLocalList, "Bouppteckning till SKV", "Bouppteckning till SKV", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True);
        }

        /// <summary>
        /// Transaktionsanalys has two checkpoints, påbörjad and klar, and uses -50 for both
        /// operation numbers instead of the -4 used by the tax operations.
        /// </summary>
        private void Transaktionsanalys()
        {
            // IsSingular.True and SE_Year match Inkomstdeklaration; only the numbers -50, -50 and
            // the missing assignment type differ.
            var operationType = CreateOperation(TransaktionsanalysGuid, "Transaktionsanalys",
                "Transaktionsanalys", OperationPeriodTypeEnum.SE_Year, null, IsActive.True,
                IsSingular.True,
                IsSystemDefined.True, IsCalenderPeriodic.False, CanUserChangeCommand.True, -50, -50, false);

            // This checkpoint repeats -50, -50 from the operation and adds -10, the same third
            // number as the Påbörjad checkpoints above.
            CreateCheckPoint("{4B72CE5C-CAD4-450F-AF0D-981FD05B032A}", operationType.CheckPointLocalList, "Transaktionsanalys påbörjad", "Transaktionsanalys påbörjad", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -50, -50, -10);

            // Klar ends with -3, as in Preliminärdeklaration.
            CreateCheckPoint("{0EF33805-8720-4240-877D-E090653E21B0}", operationType.CheckPointLocalList, "Transaktionsanalys klar", "Transaktionsanalys klar", IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True, -50, -50, -3);
        }


    }
}
