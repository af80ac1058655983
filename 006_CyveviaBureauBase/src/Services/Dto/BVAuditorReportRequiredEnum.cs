/*
 * Three values numbered implicitly: ja 0, nej 1, uppgift_saknas 2.
 */
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    public enum BVAuditorReportRequiredEnum
    {
        ja = 0,
        nej,
        uppgift_saknas
    }

}
