/*
 * Registers three Swedish operation types: a half-year period closing, a preliminary year-end
 * closing and an annual audit. Each private method calls CreateOperation with fixed texts, a
 * period type and flag values. It then uses Let to hand the new operation to a lambda, which adds
 * checkpoints to that operation's CheckPointLocalList in call order. The three methods share no
 * state other than what the inherited helpers hold, and nothing in one method depends on another
 * having run first. Being private, they can only be reached from inside SE_OperationTypesRefData,
 * including its other partial parts.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Operations.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Loc.Impl
{
    /// <summary>
    /// Service for creating operation type data for Sweden.
    /// </summary>
    /// <seealso cref="ISEOperationTypesRefData" />
    /// <seealso cref="OperationTypeBase" />
    public partial class SE_OperationTypesRefData : OperationTypeBase, ISEOperationTypesRefData
    {
        #region Public and Protected Methods


        /// <summary>
        /// Defines the half-year closing operation with two checkpoints, the start and the
        /// completion of the closing. Both checkpoints are created with IsActive.False and all
        /// three trailing offsets at zero.
        /// </summary>
        private void PeriodbokslutHalvAr()
        {
            // The operation is keyed by the class constant PeriodBokslutHalvarGuid and uses
            // OperationPeriodTypeEnum.SE_HalfYear. Its assignment-type argument is null, unlike
            // Revision, which passes OperationAssignmentTypeEnum.Audit. IsSingular.True contrasts
            // with Preliminarbokslut, which passes IsSingular.False.
            this.CreateOperation(SE_OperationTypesRefData.PeriodBokslutHalvarGuid,
                "Periodbokslut, halvår",
                "Periodbokslut, halvår",
                OperationPeriodTypeEnum.SE_HalfYear,
                null,
                IsActive.True,
                IsSingular.True,
                IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                0,
                0, //-- Default period place to first.
                false)
                .Let(operation =>
                {
                    // Let passes whatever CreateOperation returns into the lambda as operation.
                    // Every checkpoint below therefore lands in the list of the operation just
                    // created, not some other one. Each checkpoint gets its own braced GUID
                    // literal as its first argument. The two text arguments follow: a short name,
                    // then a longer description.
                    this.CreateCheckPoint("{CD5C2EDD-C3E4-4030-8A84-694378D4A25A}", operation.CheckPointLocalList,
                           "Bokslut påbörjat",
                           "Bokslut påbörjat",
                           IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                           CanUserChangeCommand.True,
                           0, 0, 0);

                    // The short name "Bokslut klart" differs from the description "Bokslut
                    // färdigställt", unlike the first checkpoint, whose two texts are identical.
                    // The same pair of texts is reused for the second checkpoint of
                    // Preliminarbokslut, but with a different GUID literal.
                    this.CreateCheckPoint("{8F1C557C-5C32-4623-BD4A-6EB68B2F9C00}", operation.CheckPointLocalList,
                           "Bokslut klart",
                             "Bokslut färdigställt",
                             IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                             CanUserChangeCommand.True,
                             0, 0, 0);
                })
                ;
        }

        /// <summary>
        /// Defines the preliminary year-end closing. This is the only method here that passes
        /// non-zero offsets to both of its checkpoints, and the only one with IsSingular.False.
        /// </summary>
        private void Preliminarbokslut()
        {
            // The two offsets -2 and -43 are passed as the operation's own timing values. Both
            // checkpoints below repeat them as their first two numbers, so if these change, the
            // checkpoint calls likely need the same edit to stay in step.
            this.CreateOperation(SE_OperationTypesRefData.PreliminarBokslutGuid,
                 "Preliminärbokslut",
                 "Preliminärbokslut",
                 OperationPeriodTypeEnum.SE_Year,
                 null,
                 IsActive.True,
                 IsSingular.False,
                 IsSystemDefined.True,
                 IsCalenderPeriodic.False,
                 CanUserChangeCommand.True,
                 -2, //-- Default period place to first, month before end of year.
                 -43, //-- Bokslutet ska påbörjas.
                 false)
                 .Let(operation =>
                 {
                     // The trailing numbers -2 and -43 copy the operation's offsets. Only the last
                     // number differs between the two checkpoints: -10 here and -5 for the
                     // completion checkpoint. Both checkpoints are IsActive.True, whereas the
                     // half-year closing creates its matching pair inactive.
                     this.CreateCheckPoint("{5EEB9C6F-34F9-4C76-8BC9-FB1BC326AA8C}", operation.CheckPointLocalList,
                            "Påbörjat",
                            "Påbörjat",
                            IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                            CanUserChangeCommand.True,
                            -2, -43, -10);

                     // Same first two offsets as the start checkpoint, with -5 in place of -10.
                     // The third offset is the only value that tells the two checkpoints apart in
                     // timing.
                     this.CreateCheckPoint("{0F1A7A7B-1D5A-4D7A-9BA2-93B02ED109FC}", operation.CheckPointLocalList,
                            "Bokslut klart",
                            "Bokslut färdigställt",
                            IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                            CanUserChangeCommand.True,
                            -2, -43, -5);
                 })
                ;

        }

        /// <summary>
        /// Defines the annual audit operation with 31 checkpoints in two groups. The first 23 are
        /// IsActive.True with offsets 0, 0, 0. The 8 after the SE_In_Process marker are all
        /// IsActive.False.
        /// </summary>
        private void Revision()
        {
            // This is the only operation in this part that sets an assignment type,
            // OperationAssignmentTypeEnum.Audit; the other two pass null. It uses the year period
            // type with offsets -3 and -6.
            this.CreateOperation(SE_OperationTypesRefData.RevisionGuid,
                "Revision",
                "Revision",
                OperationPeriodTypeEnum.SE_Year,
                OperationAssignmentTypeEnum.Audit,
                IsActive.True,
                IsSingular.True,
                IsSystemDefined.True,
                IsCalenderPeriodic.False,
                CanUserChangeCommand.True,
                -3, //-- Default period place Qtr before end of year.
                -6, //-- Offset from Huvuddel.
                false)
                .Let(operation =>
                {
                    // The active checkpoints follow one another in call order. Their descriptions
                    // carry a phase prefix before the dash, in this sequence: "Accept av uppdrag"
                    // (three), "Planering" (four), "Riskbedömning" (six), "Riskhantering" (seven)
                    // and "Rapportering" (three). That adds up to 23.
                    this.CreateCheckPoint("{EBA4A0B3-FF54-4A3F-8C86-0CEC3ACAA999}", operation.CheckPointLocalList,
                        "Uppdragsbedömning",
                        "Accept av uppdrag - Utvärdering av uppdrag genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{DF6F14E6-8649-4A53-8255-E3AF69CBE162}", operation.CheckPointLocalList,
                        "Oberoendeanalys",
                        "Accept av uppdrag - Oberoendeanalys upprättad/uppdaterad",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{06BE0D7B-97A0-4387-B1FC-DBFFE5031C8C}", operation.CheckPointLocalList,
                        "Uppdragsbrev",
                        "Accept av uppdrag - Aktuellt uppdragsbrev existerar",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    // First of the four "Planering" checkpoints. Like every active checkpoint in
                    // this method, it keeps all three offsets at zero, so only the inactive group
                    // below carries non-zero timing.
                    this.CreateCheckPoint("{771C24CF-1AE7-4F50-9365-5FA77579CDCD}", operation.CheckPointLocalList,
                        "Väsentlighetsnivå",
                        "Planering - Väsentlighetsnivå bestämd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{013DE7BD-2749-411B-BDAA-BB7569276423}", operation.CheckPointLocalList,
                        "Planeringsmöte – kund",
                        "Planering - Planeringsmöte med kund genomfört",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{70D38940-10BB-45A4-A861-3220B9B7734C}", operation.CheckPointLocalList,
                        "Planeringsmöte – internt",
                        "Planering - Internt planeringsmöte genomfört",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{D4DAC463-4657-4A4C-89AF-515E4257FC2B}", operation.CheckPointLocalList,
                        "Övergr rev strategi",
                        "Planering - Övergripande revisionsstrategi upprättad",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    // Starts the six "Riskbedömning" checkpoints, which run through
                    // "Granskningsplan". The short names are abbreviated forms of the
                    // descriptions, so an edit to one text may need a matching edit to the other.
                    this.CreateCheckPoint("{C81357FD-BDB9-416B-8028-4FC542F575DA}", operation.CheckPointLocalList,
                        "IK har bedömts",
                        "Riskbedömning - Interna kontroller (relevanta för revisionen) har identifierats och bedömts",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{BB29864E-3449-4E0B-931E-593F876D83D9}", operation.CheckPointLocalList,
                        "Inneboende risk",
                        "Riskbedömning - Inneboende risker har identifierats och bedömts",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{3A385F48-B285-44D4-9788-A87B52A91843}", operation.CheckPointLocalList,
                        "Kontrollrisk",
                        "Riskbedömning - Kontrollrisker har identifierats och bedömts",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{BCF0F8EC-4792-4023-A940-D0DED2EB96BD}", operation.CheckPointLocalList,
                        "Betydande risk",
                        "Riskbedömning - Betydande risker har kommunicerats",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{53CE33B0-D500-4A54-9B17-1C26A6DE14D6}", operation.CheckPointLocalList,
                        "Risk för väs fel",
                        "Riskbedömning - Risken för väsentliga felaktigheter (oegentligheter och fel) har bedömts",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{DA8497F2-6E55-400D-BC85-A55C472DEB13}", operation.CheckPointLocalList,
                        "Granskningsplan",
                        "Riskbedömning - Granskningsplan upprättad",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    // From here the prefix is followed by an en dash ("–") rather than the hyphen
                    // used in earlier descriptions. Keep this in mind if the text is ever matched
                    // or split on the separator character.
                    this.CreateCheckPoint("{04449111-F631-4E9E-AF6D-4726F6668996}", operation.CheckPointLocalList,
                        "IB avstämts",
                        "Riskhantering – Ingående balanser avstämda",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{889A4A46-9FA0-4B65-BC4F-C2CE1C4F57B4}", operation.CheckPointLocalList,
                        "Löp granskning",
                        "Riskhantering – Löpande granskning genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{2095A345-EBF4-4CEA-A103-5AC8842951FC}", operation.CheckPointLocalList,
                        "Analytisk granskn",
                        "Riskhantering – Analytisk granskning genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{7D355D6A-E6B1-459D-A94D-60E14D48EB46}", operation.CheckPointLocalList,
                        "Uttal från f ledn",
                        "Riskhantering – Uttalande från företagsledningen har inhämtats",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{65D2C4F2-5D55-46A8-AC34-C3446012E63C}", operation.CheckPointLocalList,
                        "Granskning RR/BR",
                        "Riskhantering – Granskning av poster i RR/BR genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{4FF24DC0-E5D0-44DE-8372-7FF807636868}", operation.CheckPointLocalList,
                        "Övrig granskning",
                        "Riskhantering – Övrig granskning, bedömning av fortsatt drift mm genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{E991687D-AE6D-4262-B006-5E73637D5514}", operation.CheckPointLocalList,
                        "Granskning av ÅR",
                        "Riskhantering – Granskning av ÅR genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    // Starts the three "Rapportering" checkpoints. Here the short name "Revisions
                    // PM" is not a shortened form of its description, unlike most of the
                    // checkpoints above.
                    this.CreateCheckPoint("{51D86DC3-96B2-4720-A74D-410BD489CD5C}", operation.CheckPointLocalList,
                        "Revisions PM",
                        "Rapportering – Intern rapportering genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{C44C9080-B636-40ED-87F9-B83F164869FC}", operation.CheckPointLocalList,
                        "Extern rapportering",
                        "Rapportering – Extern rapportering genomförd",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    // This is the last of the 23 active checkpoints. The group after the
                    // SE_In_Process marker repeats phase names such as "Riskbedömning",
                    // "Riskhantering" and "Rapportering" as single checkpoints, each created with
                    // IsActive.False. Its first call, "Riskbedömning", uses offsets -3, -6, -7,
                    // matching the operation's own -3 and -6.
                    this.CreateCheckPoint("{6449462B-A881-4EC0-821F-29BFC4A9C30F}", operation.CheckPointLocalList,
                        "Rev berättelse",
                        "Rapportering – Revisionsberättelse upprättad",
                        IsActive.True, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True,
                        CanUserChangeCommand.True,
                        0, 0, 0);

                    /************* SE_In_Process **************/

                    this.CreateCheckPoint("{25009616-274B-4A99-AA4F-DBEC61DA0AF6}", operation.CheckPointLocalList,
                        "Riskbedömning",
                        "Riskbedömning",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        -3, -6, -7);

                    // The middle offset differs per phase checkpoint: -6 for "Riskbedömning"
                    // above, -37 here and -38 for "Rapportering". The first value stays -3 and the
                    // last stays -7.
                    this.CreateCheckPoint("{E2D2B572-709E-4424-AB3D-AFBFF4A41E3F}", operation.CheckPointLocalList,
                        "Riskhantering",
                        "Riskhantering",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        -3, -37, -7);

                    // This inactive checkpoint, and several below it, keep all offsets at zero.
                    // Only three of the eight inactive checkpoints carry non-zero timing.
                    this.CreateCheckPoint("{AC55A016-C2EB-4441-B15D-99D312E425B1}", operation.CheckPointLocalList,
                        "Löpande granskning",
                        "Löpande granskning",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{8B44C06D-7CBF-4D27-9274-291F74A16B78}", operation.CheckPointLocalList,
                        "Bokslutsgranskning",
                        "Bokslutsgranskning",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        0, 0, 0);

                    this.CreateCheckPoint("{778CEB4F-2C44-4511-8E7A-E1B5102F913E}", operation.CheckPointLocalList,
                        "Avslutning",
                        "Avslutning",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        0, 0, 0);

                    // The first offset is -3 and the last -7, as with the other two timed phase
                    // checkpoints. The middle offset is -38, one below the -37 used for
                    // "Riskhantering".
                    this.CreateCheckPoint("{4401FC99-B815-462E-9D13-09B76ADF9B14}", operation.CheckPointLocalList,
                        "Rapportering",
                        "Rapportering",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        -3, -38, -7);

                    this.CreateCheckPoint("{5B0C482A-9163-4BF9-A7DB-5A121299A63C}", operation.CheckPointLocalList,
                        "Intern rapportering",
                        "Intern rapportering",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        0, 0, 0);

                    // This last call closes the lambda, so "Intyg" is the final checkpoint added
                    // to the audit operation's list. The method returns nothing, so any result of
                    // the Let call is discarded.
                    this.CreateCheckPoint("{F9419768-8C73-45C2-9F2E-423636FFA451}", operation.CheckPointLocalList,
                        "Intyg",
                        "Intyg",
                        IsActive.False, IsTodo.False, IsReko.False, IsDeliverance.False, IsSystemDefined.True, CanUserChangeCommand.True,
                        0, 0, 0);
                });
        }
        #endregion Methods
    }
}
