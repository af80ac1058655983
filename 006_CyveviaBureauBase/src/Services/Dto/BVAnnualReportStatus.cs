/*
 * Plain data holder whose fields are all strings except one BVPeriod; it has no logic, so nothing
 * here parses the values.
 */
namespace Cyvevia.Bureau.Base.Services.Dto
{
    public class BVAnnualReportStatus
    {
        public string orgnr { get; set; }
        public string namn { get; set; }
        public string hamtat { get; set; }
        public string tidpunkt { get; set; }
        public string typ { get; set; }
        public string arendenummer { get; set; }
        public BVPeriod rakenskapsperiod { get; set; }
    }
}
