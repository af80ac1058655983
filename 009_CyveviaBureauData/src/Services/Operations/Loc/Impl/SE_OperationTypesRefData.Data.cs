/*
 * Builds the Swedish default operation types and their checkpoints for SE_OperationTypesRefData.
 * Each private method calls CreateOperation once with a fixed id, the names, a period type, an
 * assignment type and a set of flags, and keeps the returned OperationTypeLocal. It then calls
 * CreateCheckPoint once per checkpoint and hands each call that object's CheckPointLocalList, so
 * every checkpoint is given the list of the operation type just created. The annual Bokslut type
 * gets twenty-four checkpoints. The monthly, quarterly and tertial types each get the same two,
 * "Bokslut påbörjat" and "Bokslut klart", under their own ids. Every id passed is a literal GUID
 * string or a named member rather than a generated value.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using System.Data.Entity;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    public partial class SE_OperationTypesRefData : OperationTypeBase, ISEOperationTypesRefData
    {
        #region  Method for creating 'Bokslut' default operation type

        /// <summary>
        /// Creates operation type for Bokslut
        /// </summary>
        private void Bokslut()
        {
            // Bokslut is the only type in this file with a year period type, the Reko assignment
            // type and nonzero trailing values (-2, -4, false). The three periodic types below
            // pass null for the assignment type and 0, 0, false. The result must be kept in local,
            // because every checkpoint call below reads its CheckPointLocalList.
            OperationTypeLocal local = CreateOperation(
                BokslutGuid, "Bokslut", "Bokslut",
                OperationPeriodTypeEnum.SE_Year, OperationAssignmentTypeEnum.Reko,
                IsActive.True,
                IsSingular.True, IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                -2, -4, false);

            #region 'Bokslut' checkpoints
            // Every CreateCheckPoint call in this method passes the same
            // local.CheckPointLocalList, so moving a call to another method without changing this
            // argument would still tie the checkpoint to the Bokslut operation type. The calls run
            // in source order, from the customer checklist down to the budget checkpoint.
            CreateCheckPoint(
                "{A3BCF413-2D1F-4945-8209-6C01EB71EC43}",
                local.CheckPointLocalList,
                "Checklista till kund",
                "Checklista inför bokslut har översänts till kund",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // The id comes from a named member rather than a literal string, so changing that
            // member's value also changes this checkpoint's id.
            CreateCheckPoint(
                BokslutMaterialInkommitGuid,
                local.CheckPointLocalList,
                "Material inkommit",
                "Material inkommit",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This is the first of only four checkpoints in this method with nonzero trailing
            // values. The others are "Bokslut klart", "ÅR klar" and "Inlämnad till Bolagsverket",
            // and every other checkpoint here passes 0, 0, 0. Its first two values, -2 and -4,
            // equal the ones given to CreateOperation above.
            CreateCheckPoint(
                "{E68ABA21-0A7E-40BA-872E-D5376743602A}",
                local.CheckPointLocalList,
                "Bokslut påbörjat",
                "Bokslut påbörjat",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -2, -4, -10);

            // From here through "Analys av nyckeltal/kassaflöde", every checkpoint sets
            // IsReko.True and leaves IsTodo and IsDeliverance false.
            CreateCheckPoint(
                "{1D366DBF-6FBC-4D3E-B211-3BAC9E0135C3}",
                local.CheckPointLocalList,
                "IB avstämd",
                "Avstämning av ingående balanser har genomförts",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This uses the same flag pattern as the checkpoint above. Only the id, name and
            // description differ.
            CreateCheckPoint(
                "{2279B044-8934-404C-BBF7-549567A4F911}",
                local.CheckPointLocalList,
                "Redovisning kontrollerad",
                "Redovisningens kvalitet och annans arbete har kontrollerats",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint(
                "{8CBE255C-9DBF-45DF-82CA-EA0023C838CB}",
                local.CheckPointLocalList,
                "Bruttovinstkontroll",
                "Bruttovinstkontroll har genomförts och avvikelser har analyserats",
                IsActive.True, IsTodo.False, IsReko.True, 
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // Like its neighbours, this checkpoint keeps IsActive.True and 0, 0, 0. Only the Reko
            // flag sets this group apart from the status checkpoints before and after it.
            CreateCheckPoint(
                "{63C8A304-5E29-486A-AC9A-29C012E194AC}",
                local.CheckPointLocalList,
                "Händelser efter årets slut",
                "Hänsyn har tagits till händelser efter räkenskapsårets slut",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint(
                "{BE5EAF58-C137-4022-B036-EF34675E7337}",
                local.CheckPointLocalList,
                "Kontrollfrågor i Bokslut",
                "Tillämpliga kontrollfrågor i Bokslut har använts",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint(
                "{38052E00-0DDE-47E5-9F7B-1C672A10852A}",
                local.CheckPointLocalList,
                "Rapportering av väsentliga händelser",
                "Slutgiltig rapportering av väsentliga händelser har upprättats",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint(
                "{AC1C6037-2800-409B-BEB7-C0F9D230F8CB}",
                local.CheckPointLocalList,
                "Resultatplanering",
                "Resultatplanering har genomförts enligt uppdragsgivarens behov",
                IsActive.True, IsTodo.False, IsReko.True, 
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This is the last checkpoint of the consecutive IsReko.True group. The annual report
            // steps that follow mostly set IsReko.False.
            CreateCheckPoint(
                "{B2DC73F0-4A32-4175-92EE-F717256D10C7}",
                local.CheckPointLocalList,
                "Analys av nyckeltal/kassaflöde",
                "Nyckeltal och kassaflöde har analyserats",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This checkpoint is created with IsActive.False. It is one of four inactive
            // checkpoints in this method, along with "ÅR till revisor", "ÅR lämnad för
            // underskrift" and "Inlämnad till Bolagsverket". Its trailing values -2, -4, 5 share
            // the first two numbers with "Bokslut påbörjat" but end with a positive value instead
            // of -10.
            CreateCheckPoint(
                "{6000FA2E-9C2E-4CF0-894F-18E34D6D9291}",
                local.CheckPointLocalList,
                "Bokslut klart",
                "Bokslut färdigställt",
                IsActive.False, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -2, -4, 5);

            // The trailing values are -5, -4, -5. The first value differs from the -2 passed to
            // CreateOperation, while the second value, -4, matches it.
            CreateCheckPoint(
                "{47A638E2-702B-4C2E-881B-046605A3B1F5}",
                local.CheckPointLocalList,
                "ÅR klar",
                "Årsredovisning färdigställd",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -5, -4, -5);

            // Like the material checkpoints, the id comes from a named member. Editing that member
            // elsewhere changes this checkpoint's id.
            CreateCheckPoint(
                ForetagsplatsenGuid,
                local.CheckPointLocalList,
                "Överfört till Företagsplatsen",
                "Överföring av bokslutsuppgifter och rapporter har skett till Företagsplatsen för rapportering till kund",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This is the only checkpoint in the whole file that passes IsDeliverance.True. It is
            // also created inactive, so both flags must be checked when reasoning about which
            // checkpoints are deliverances.
            CreateCheckPoint(
                "{365E161A-20E5-42A5-8191-AF5EC5E37532}",
                local.CheckPointLocalList,
                "ÅR till revisor",
                "Årsredovisningen lämnad till revisor",
                IsActive.False, 
                IsTodo.False, IsReko.False, 
                IsDeliverance.True, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);
            
            // This call is indented differently from its neighbours, but its arguments follow the
            // same pattern: active, not Reko, and 0, 0, 0.
            CreateCheckPoint(
              "{8E33F58C-81AD-40A6-BB07-564B8D276CFF}",
              local.CheckPointLocalList,
              "ÅR godkänd av revisor",
              "Årsredovisningen godkänd av revisor",
              IsActive.True, IsTodo.False, IsReko.False,
              IsDeliverance.False, IsSystemDefined.True,
              CanUserChangeCommand.True, 0, 0, 0);
            
            // This is the third inactive checkpoint in the method. Apart from IsActive.False, it
            // takes the same flags as "ÅR godkänd av revisor" above.
            CreateCheckPoint(
              "{A3FA9173-B003-4B7C-AF38-53A95663B388}",
              local.CheckPointLocalList,
              "ÅR lämnad för underskrift",
              "Årsredovisning lämnad för underskrift",
              IsActive.False, IsTodo.False, IsReko.False,
              IsDeliverance.False, IsSystemDefined.True,
              CanUserChangeCommand.True, 0, 0, 0);

            // Of the checkpoints named after the annual report (ÅR), only this one sets
            // IsReko.True.
            CreateCheckPoint(
                "{7BFD2F38-BF36-4BA0-A905-DCC753CDF86D}",
                local.CheckPointLocalList,
                "ÅR underskriven",
                "Årsredovisning underskriven",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This checkpoint is inactive and passes -5, -4, -15. Its third value is the most
            // negative one in the method, compared with -10 for "Bokslut påbörjat" and -5 for "ÅR
            // klar".
            CreateCheckPoint(
                "{ED0291E2-0576-4DBD-8A57-73EADF35E756}",
                local.CheckPointLocalList,
                "Inlämnad till Bolagsverket",
                "Inlämnad till Bolagsverket",
                IsActive.False, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, -5, -4, -15);

            // This is active with 0, 0, 0, unlike the inactive, nonzero submission checkpoint just
            // above it.
            CreateCheckPoint(
                "{2B44160F-7BDA-4130-AC6B-162DD8FEA7B3}",
                local.CheckPointLocalList,
                "Godkänd av Bolagsverket",
                "Godkänd av Bolagsverket",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // The IsReko.True flag puts this archiving checkpoint with the Reko group, even though
            // it sits among the status checkpoints. Its description is the longest string passed
            // in this file.
            CreateCheckPoint(
                "{7E4A017B-2647-4FA3-BEA8-2FEC78DA6149}",
                local.CheckPointLocalList,
                "Räkenskapsinfo. har arkiverats",
                "Redovisningskonsulten är ansvarig för arkivering av dokumentationen över sitt eget arbete. Attesterade bokföringsordrar utgör räkenskapsinformation och ska arkiveras",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);
            
            // The id is a named member whose name, unlike BokslutMaterialInkommitGuid and
            // ForetagsplatsenGuid, has no Guid suffix. It still takes the id position, the same as
            // the literal strings.
            CreateCheckPoint(
                BokslutMaterialAterlamnat,
                local.CheckPointLocalList,
                "Material återlämnat",
                "Material återlämnat",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // The last three checkpoints of the method all return to IsReko.True with 0, 0, 0.
            CreateCheckPoint(
                "{AB357E6C-26F4-4914-A7C7-3EF1DC3B3784}",
                local.CheckPointLocalList,
                "Bokslutet genomgånget med kund",
                "Genomgång av bokslutet har hållits med kunden",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint(
                "{75911C08-97A2-483B-A29B-519D12CB50F5}",
                local.CheckPointLocalList,
                "Bokslutsrapport har avlämnats",
                "Bokslutsrapport har avlämnats",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            CreateCheckPoint(
                "{CBC4ABFD-03C6-4B83-8005-461390A4D915}",
                local.CheckPointLocalList,
                "Budget/prognos upprättad",
                "Budgetar och prognoser på kortare och längre sikt har upprättats",
                IsActive.True, IsTodo.False, IsReko.True,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);
            #endregion

        }

        #endregion

        #region  Method for creating 'PeriodbokslutManad' default operation type

        /// <summary>
        /// Creates operation type for Periodbokslut, månad
        /// </summary>
        private void PeriodbokslutMånad()
        {
            // This passes OperationPeriodTypeEnum.SE_Month and null for the assignment type.
            // Unlike Bokslut's -2, -4, false, its trailing values are 0, 0, false. The other
            // arguments match the quarterly and tertial types.
            OperationTypeLocal local = CreateOperation(
                PeriodBokslutManadGuid, "Periodbokslut, månad", "Periodbokslut, månad",
                OperationPeriodTypeEnum.SE_Month, null,
                IsActive.True,
                IsSingular.True, IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                0, 0, false);

            #region 'PeriodbokslutManadGuid' checkpoints
            // This has the same name and description as the annual "Bokslut påbörjat" but its own
            // id, and it passes 0, 0, 0 instead of -2, -4, -10.
            CreateCheckPoint(
                "{85902461-03D2-4713-ADA9-2FD2006581AA}",
                local.CheckPointLocalList,
                "Bokslut påbörjat",
                "Bokslut påbörjat",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This checkpoint is active, unlike the annual "Bokslut klart", which is created with
            // IsActive.False and trailing values -2, -4, 5. Both periodic checkpoints in this
            // method pass only the IsActive and IsSystemDefined flags as True, with user changes
            // allowed.
            CreateCheckPoint(
                "{387AEB0E-3DA7-43ED-B517-C9BD72E2E376}",
                local.CheckPointLocalList,
                "Bokslut klart",
                "Bokslut färdigställt",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);
            #endregion
        }

        #endregion

        #region  Method for creating 'PeriodbokslutKvartal' default operation type

        /// <summary>
        /// Creates operation type for Periodbokslut, kvartal
        /// </summary>
        private void PeriodbokslutKvartal()
        {
            // This differs from the monthly type only in the id, the names and
            // OperationPeriodTypeEnum.SE_Quarter. The assignment type is still null and the
            // trailing values are 0, 0, false.
            OperationTypeLocal local = CreateOperation(
                PeriodBokslutKvartalGuid, "Periodbokslut, kvartal", "Periodbokslut, kvartal",
                OperationPeriodTypeEnum.SE_Quarter, null,
                IsActive.True,
                IsSingular.True, IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                0, 0, false);

            #region 'PeriodbokslutKvartalGuid' checkpoints
            // This repeats the monthly "Bokslut påbörjat" arguments under a different id. Reusing
            // the monthly id here would give two checkpoints the same id.
            CreateCheckPoint(
                "{D16083A6-E2B0-47C6-84FF-0D4DC60C7C13}",
                local.CheckPointLocalList,
                "Bokslut påbörjat",
                "Bokslut påbörjat",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This matches the monthly "Bokslut klart" call in every argument except the id.
            CreateCheckPoint(
                "{A2233775-C53A-4365-AB39-D92987D80973}",
                local.CheckPointLocalList,
                "Bokslut klart",
                "Bokslut färdigställt",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);
            #endregion
        }

        #endregion

        #region  Method for creating 'PeriodbokslutTertial' default operation type

        /// <summary>
        /// Creates operation type for Periodbokslut, tertial
        /// </summary>
        private void PeriodbokslutTertial()
        {
            // The tertial type uses OperationPeriodTypeEnum.SE_SecondFour. Its id, names,
            // checkpoint ids and period type are the only arguments that differ from the monthly
            // and quarterly calls.
            OperationTypeLocal local = CreateOperation(
                PeriodBokslutTertialGuid, "Periodbokslut, tertial", "Periodbokslut, tertial",
                OperationPeriodTypeEnum.SE_SecondFour, null,
                IsActive.True,
                IsSingular.True, IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                0, 0, false);

            #region 'PeriodbokslutTertialGuid' checkpoints
            // This uses the same flags and 0, 0, 0 as the other periodic "Bokslut påbörjat"
            // checkpoints, with its own id.
            CreateCheckPoint(
                "{9D110552-3147-4369-8CEA-41BA84548823}",
                local.CheckPointLocalList,
                "Bokslut påbörjat",
                "Bokslut påbörjat",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);

            // This is the last checkpoint in the file. It uses the same arguments as the other
            // periodic "Bokslut klart" checkpoints except for its id.
            CreateCheckPoint(
                "{617B197E-134C-458D-AEE9-16D2C8CC2205}",
                local.CheckPointLocalList,
                "Bokslut klart",
                "Bokslut färdigställt",
                IsActive.True, IsTodo.False, IsReko.False,
                IsDeliverance.False, IsSystemDefined.True,
                CanUserChangeCommand.True, 0, 0, 0);
            #endregion
        }

        #endregion

    }
}
