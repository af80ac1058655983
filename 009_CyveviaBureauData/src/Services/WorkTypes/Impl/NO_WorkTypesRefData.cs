/*
 * Holds the NO variant's system-defined work type guids and its transport guid. The constructor
 * puts every one of the 39 public constants into SystemDefinedWorkTypeGuids, and the inherited
 * IsSystemDefinedWorkTypeGuid answers membership questions against that list.
 * GetTransportWorkTypeGuid hands back ReisetidGuid, which also appears in the list, so asking
 * whether the transport guid is system-defined yields true.
 */
using System.Collections.Generic;


namespace Cyvevia.Bureau.Data.Services.WorkTypes.Impl
{
    /// <summary>
    /// Like the DK and SE classes, it adds no behaviour of its own beyond choosing the list
    /// contents and the transport constant.
    /// </summary>
    public class NO_WorkTypesRefData
        : WorkTypesRefDataBase, INO_WorkTypesRefData
    {
        /// <summary>
        /// Each value is a braced upper-case guid string, and the lookup uses plain string
        /// equality, so only that exact text matches. Because these are const fields, assemblies
        /// that use them embed the values when compiled.
        /// </summary>
        public const string AdvokatGuid = "{6B196B5F-F706-453F-B36A-9CC83990DB43}";
        public const string AndreErklaringerGuid = "{DD83905C-1820-433B-948D-01E9AC567E80}";
        public const string AOrdningenGuid = "{87FF71DF-6371-4F0A-AECA-A8A499CEA436}";
        public const string AttestasjonerGuid = "{2E6FE5FB-CEAD-4A53-AB47-6011E2606723}";
        public const string AvstemmingOgDokumentasjonGuid = "{41CCEA5B-E960-498F-9512-1481341A5359}";
        public const string BokforingGuid = "{420A51FF-C27D-4341-9167-7466591AED36}";
        public const string BorevisorGuid = "{4FA9DA94-701C-4364-88F2-B02BBF97A26A}";
        /// <summary>
        /// FaktureringGuid and ForsikringGuid also occur in DK, and FaktureringGuid in SE, with
        /// other values. Each must be reached through its own class name.
        /// </summary>
        public const string FaktureringGuid = "{D3BF7586-71AC-4172-9A87-0A19BE34FD33}";
        public const string ForsikringGuid = "{E3336460-96F8-4E17-B055-84584EB6490C}";
        public const string GrfsGuid = "{1EECD533-4A56-480A-ACA5-9F0C6AA02C0E}";
        public const string KonklusjonGuid = "{7C7477BD-159C-4960-AAC9-C1B2EB6EE35F}";
        public const string KonsolideringGuid = "{A09DE5D1-0522-4E3D-93A8-B716F66DE414}";
        public const string KonsulentRadgivningGuid = "{E60BA809-0586-4AAD-AF9B-7388DCE97B75}";
        public const string KonsulentbistandGuid = "{0E939706-BE2D-4E43-A47B-4022FE250310}";
        public const string KontrollAvSkatteoppgjorGuid = "{52A91D79-4EDB-456D-B072-F4335879365B}";
        public const string KursGuid = "{C0056309-49D2-4FB2-8E45-9B497C501619}";
        public const string KvalitetskontrollGuid = "{1F11BA51-CA26-4476-986D-503F3C435241}";
        public const string LonnskjoringGuid = "{F2E21892-A2D0-44E9-BFAB-8BFB4ABC24AB}";
        public const string LopendeRevisjonGuid = "{A34C50C7-D8C1-4602-8FF5-6C3975B73049}";
        public const string MvaGuid = "{DEA9BED7-CED7-4798-BF9B-573572BDD510}";
        public const string MoteGuid = "{B9443B86-4C14-4A0F-B06F-23DFA53E81A3}";
        public const string NyKundeGuid = "{BFFD69DF-A78C-4F4D-86E8-F44C85790DA7}";
        public const string OppdateringAvEksisterendeKundeGuid = "{9114FB42-3B45-48D8-87D2-4A940A2F51C9}";
        public const string PlanleggingGuid = "{8A7A67F5-283D-4C9B-8FE0-697D0CAAC8C6}";
        public const string RapporteringGuid = "{7C760DA9-6945-4022-B81B-712D62D28B8B}";
        public const string RapporteringRevisjonsberetningGuid = "{E085D923-25B0-4410-BD64-835C25BEAB02}";
        public const string RegnskapGuid = "{0E07D686-B886-473A-BF0F-AE45B7319A65}";
        /// <summary>
        /// This constant is returned by GetTransportWorkTypeGuid and also feeds the system-defined
        /// list, so both stay consistent if the value is changed.
        /// </summary>
        public const string ReisetidGuid = "{9C26FE54-7D47-4471-9B52-577AFAC6CFD9}";
        public const string RemmiteringGuid = "{90CA636A-499B-457A-ACC6-462050A079A2}";
        public const string ReviewGuid = "{9C2936E0-9FC7-407A-9B94-82F8FB2BB568}";
        public const string RevisjonGuid = "{D941CB89-4FFB-4978-9E3D-F815685D5A62}";
        public const string SkattGuid = "{3592BC0C-F590-4973-B2AE-AE0F160029A5}";
        public const string SkatteberegningGuid = "{13FEB155-7212-45E2-84D4-BAA364C59E67}";
        public const string SkattetrekkOgAgaGuid = "{AEC42A0A-FF05-48EB-823E-FF8123F927C1}";
        public const string UtarbeideKonsernregnskapGuid = "{9F50CA56-22E0-4C1E-855E-3344CD60AA41}";
        public const string UtarbeidelseAvLigningspapirerGuid = "{EDD7122A-879B-4D8B-BBA1-911A19CC6015}";
        public const string UtarbeidelseAvArsregnskapGuid = "{23762D15-41E3-4D86-B729-6061F9D0BDFD}";
        public const string ArsavslutningGuid = "{F5A1CCDB-5CC6-42A3-A73B-366DCE2D8541}";
        public const string ArsoppgjorsrevisjonGuid = "{CEC17115-AF07-4F3B-A2C9-851F4A4F9F1A}";

        /// <summary>
        /// The base class declares SystemDefinedWorkTypeGuids without a value, so this assignment
        /// is what makes the inherited lookup usable.
        /// </summary>
        public NO_WorkTypesRefData()
        {
            // A guid counts as system-defined only if it appears in this list; declaring a
            // constant above is not enough. For example, IsSystemDefinedWorkTypeGuid(MvaGuid) is
            // true because MvaGuid is listed here. DK_WorkTypesRefData.FaktureringGuid gives
            // false, because its value differs from every entry in this list.
            SystemDefinedWorkTypeGuids = new List<string>
                                             {
                                                 AdvokatGuid,
                                                 AndreErklaringerGuid,
                                                 AOrdningenGuid,
                                                 AttestasjonerGuid,
                                                 AvstemmingOgDokumentasjonGuid,
                                                 BokforingGuid,
                                                 BorevisorGuid,
                                                 FaktureringGuid,
                                                 ForsikringGuid,
                                                 GrfsGuid,
                                                 KonklusjonGuid,
                                                 KonsolideringGuid,
                                                 KonsulentRadgivningGuid,
                                                 KonsulentbistandGuid,
                                                 KontrollAvSkatteoppgjorGuid,
                                                 KursGuid,
                                                 KvalitetskontrollGuid,
                                                 LonnskjoringGuid,
                                                 LopendeRevisjonGuid,
                                                 MvaGuid,
                                                 MoteGuid,
                                                 NyKundeGuid,
                                                 OppdateringAvEksisterendeKundeGuid,
                                                 PlanleggingGuid,
                                                 RapporteringGuid,
                                                 RapporteringRevisjonsberetningGuid,
                                                 RegnskapGuid,
                                                 ReisetidGuid,
                                                 RemmiteringGuid,
                                                 ReviewGuid,
                                                 RevisjonGuid,
                                                 SkattGuid,
                                                 SkatteberegningGuid,
                                                 SkattetrekkOgAgaGuid,
                                                 UtarbeideKonsernregnskapGuid,
                                                 UtarbeidelseAvLigningspapirerGuid,
                                                 UtarbeidelseAvArsregnskapGuid,
                                                 ArsavslutningGuid,
                                                 ArsoppgjorsrevisjonGuid
                                             };
        }

        /// <summary>
        /// Returns a fixed constant, independent of the list contents.
        /// </summary>
        public override string GetTransportWorkTypeGuid()
        {
            return ReisetidGuid;
        }
    }
}
