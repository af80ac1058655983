/*
 * Provides the SE variant's 32 system-defined work type guids and picks RestidGuid as its
 * transport guid. The constructor copies every constant into SystemDefinedWorkTypeGuids, which is
 * all that the inherited IsSystemDefinedWorkTypeGuid consults. Because the transport guid is in
 * the list, it also counts as system-defined.
 */
using System.Collections.Generic;


namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl
{
    /// <summary>
    /// Shares its shape with the DK and NO classes; only the guid values, their count and the
    /// transport constant differ.
    /// </summary>
    public class SE_WorkTypesRefData
        : WorkTypesRefDataBase, ISE_WorkTypesRefData
    {
        /// <summary>
        /// Values are braced upper-case guid strings matched by exact string equality, so the same
        /// guid written another way, for example without braces, is not recognised. const values
        /// are compiled into referencing assemblies, which need rebuilding after a change.
        /// </summary>
        public const string AvstamningGuid = "{8C1DDDA4-FBDE-4A31-BA72-50384461FA6A}";
        public const string BokslutGuid = "{E09C4248-5A2E-476F-BDC6-BB9FC744BEE1}";
        public const string BoutredningGuid = "{2E66CEC5-749A-4701-B15D-3A8BBFC12B57}";
        public const string BudgeteringGuid = "{30A0ECA9-A48E-4B10-B6B7-85BCE6D2DC9F}";
        public const string DeklarationGuid = "{15CC7A76-0A3A-405C-9A9A-B7E5A7DF34E7}";
        /// <summary>
        /// FaktureringGuid and KonsolideringGuid reuse constant names found in the other variants
        /// but hold different values, so code must qualify them with this class name.
        /// </summary>
        public const string FaktureringGuid = "{4D871C57-B35E-4551-A5D3-BCD8DDBD7D9C}";
        public const string ForrattningGuid = "{E92194FD-6BDF-46B7-B757-39CDA5360F88}";
        public const string InsamlingAvMaterialGuid = "{DF39759B-19B1-416F-9422-63659548640C}";
        public const string IntygGuid = "{7468D335-CA6C-4E95-AE47-2F788682E186}";
        public const string JamkningsansokanGuid = "{81D80D6C-A00A-4CCB-B100-DF5F4BF6D85E}";
        public const string KoncernredovisningGuid = "{FC63BE8D-3AB8-49EE-A900-30A4FB578B79}";
        public const string KoncernarsredovisningGuid = "{DE847BCA-E973-4A5C-99FE-F24F33117ACA}";
        public const string KonsolideringGuid = "{A792292C-98E6-4A30-AD82-3B0351434D39}";
        public const string KonsultationGuid = "{7A2EA62B-E3DE-483C-9EDD-E64BC0FD4C1A}";
        public const string KontrollbalansrakningGuid = "{B7CFACF6-DF15-4218-9730-5549F878190F}";
        public const string KontrolluppgifterGuid = "{3603EDA1-7AE7-4A4F-BEF4-2CA3C82665CB}";
        public const string LoneadministrationOvrigtGuid = "{6E1B0E70-B47E-4BFC-A455-E26DF4874E96}";
        public const string LonehanteringGuid = "{8A51249A-954A-4571-959E-8EDC52E5D226}";
        public const string LopandeGranskningGuid = "{D64B369B-6E82-4782-BC03-E18493ABF696}";
        public const string LopandeRedovisningGuid = "{8FC06E73-F25A-4043-922E-B687759E7D7F}";
        public const string PlaneringGuid = "{C0F66EF1-3ABD-40DC-AD5C-B38A8DECE0D8}";
        public const string PlaneringRiskbedomningGuid = "{38EE9BB8-F1C1-4C6D-8EE1-E1EBC0FD78EB}";
        public const string PreliminardeklarationGuid = "{793EB295-A6D9-48DC-80C3-1709084E57BF}";
        public const string RapporteringMoteGuid = "{B1EE5BAB-876F-4BAE-BC35-F9C82966F04C}";
        /// <summary>
        /// GetTransportWorkTypeGuid returns this constant, and the list below also refers to it, so
        /// a change to the value moves both at once.
        /// </summary>
        public const string RestidGuid = "{572B253C-61DC-4CC1-BDF2-BC82C9CAFB65}";
        public const string SemesterberakningGuid = "{88152195-6B31-4AE3-B706-18EC62ADF675}";
        public const string SkattOchAvgiftsanmalanGuid = "{39062A0C-F428-4FB9-8462-25E773208D0A}";
        public const string SkattedeklarationGuid = "{2B0B2290-BB7A-43B0-A0B8-B118C79A3F3A}";
        public const string SkattekonsultationGuid = "{8D2CBF8A-662D-4E0A-ADE7-A9C95C88EF5C}";
        public const string SubstansgranskningGuid = "{B6A5108A-6E8F-4DC7-B02A-C0C1C2A3B4DC}";
        public const string TransaktionsanalysGuid = "{C8A5CD30-B560-4EDB-BB24-545FFA709C82}";
        public const string ArsredovisningGuid = "{3C229064-16D7-4A0C-A797-3A6591A4B963}";

        /// <summary>
        /// SystemDefinedWorkTypeGuids has no value before this body runs, so the inherited lookup
        /// relies on this assignment.
        /// </summary>
        public SE_WorkTypesRefData()
        {
            // A guid is system-defined here only if it is in this list. For example,
            // IsSystemDefinedWorkTypeGuid(RestidGuid) is true, while
            // IsSystemDefinedWorkTypeGuid(null) is false because the list holds no null. Order
            // does not matter to the lookup.
            SystemDefinedWorkTypeGuids = new List<string>
                                             {
                                                 AvstamningGuid,
                                                 BokslutGuid,
                                                 BoutredningGuid,
                                                 BudgeteringGuid,
                                                 DeklarationGuid,
                                                 FaktureringGuid,
                                                 ForrattningGuid,
                                                 InsamlingAvMaterialGuid,
                                                 IntygGuid,
                                                 JamkningsansokanGuid,
                                                 KoncernredovisningGuid,
                                                 KoncernarsredovisningGuid,
                                                 KonsolideringGuid,
                                                 KonsultationGuid,
                                                 KontrollbalansrakningGuid,
                                                 KontrolluppgifterGuid,
                                                 LoneadministrationOvrigtGuid,
                                                 LonehanteringGuid,
                                                 LopandeGranskningGuid,
                                                 LopandeRedovisningGuid,
                                                 PlaneringGuid,
                                                 PlaneringRiskbedomningGuid,
                                                 PreliminardeklarationGuid,
                                                 RapporteringMoteGuid,
                                                 RestidGuid,
                                                 SemesterberakningGuid,
                                                 SkattOchAvgiftsanmalanGuid,
                                                 SkattedeklarationGuid,
                                                 SkattekonsultationGuid,
                                                 SubstansgranskningGuid,
                                                 TransaktionsanalysGuid,
                                                 ArsredovisningGuid
                                             };
        }

        /// <summary>
        /// The result does not depend on any instance state or on the list.
        /// </summary>
        public override string GetTransportWorkTypeGuid()
        {
            return RestidGuid;
        }
    }
}
