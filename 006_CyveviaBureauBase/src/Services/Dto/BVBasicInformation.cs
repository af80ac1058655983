/*
 * Nested data holders with no logic: BVBasicInformation carries arrays of BVCompanyStatus,
 * BVPeriod and BVRole, and each BVRole carries its own array of BVFunction. Every leaf value is a
 * string, so dates and codes stay as the text received. BVPeriod is also the type of
 * BVAnnualReportStatus.rakenskapsperiod, so a change to it affects both holders.
 */
namespace Cyvevia.Bureau.Base.Services.Dto
{
    public class BVBasicInformation
    {
        public string orgnr { get; set; }
        public string namn { get; set; }
        public BVCompanyStatus[] status { get; set; }
        public BVPeriod[] rakenskapsperioder { get; set; }
        public BVRole[] foretradare { get; set; }
    }

    public class BVCompanyStatus
    {
        public string kod { get; set; }
        public string text { get; set; }
        public string datum { get; set; }
    }

    public class BVPeriod
    {
        public string from { get; set; }
        public string tom { get; set; }
        public string kravPaRevisionsberattelse { get; set; }
    }

    public class BVRole
    {
        public string fornamn { get; set; }
        public string namn { get; set; }
        public string personnummer { get; set; }
        public string annanIdentitet { get; set; }
        public BVFunction[] funktioner { get; set; }
    }

    public class BVFunction
    {
        public string kod { get; set; }
        public string text { get; set; }
    }

}
