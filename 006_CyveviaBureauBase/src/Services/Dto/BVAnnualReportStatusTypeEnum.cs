/*
 * Enum whose none member is -1 while the rest count up from 0, ending with arsred_saknas at 5.
 */
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    public enum BVAnnualReportStatusTypeEnum
    {
        none = -1,
        arsred_inkommen = 0,
        arsred_registrerad,
        arsred_avslutad_ej_registrerad,
        arsred_forelaggande_skickat,
        arsred_komplettering_inkommen,
        arsred_saknas
    }

}
