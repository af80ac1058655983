using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule
{
    /// <summary>
    /// Whether a client gets a deferral into the new year; the values are RespiteTypes rows, since they are
    /// stored in Person.RespiteTypeFk: Yes is the bureau's deferral, No is no deferral.
    /// </summary>
    public enum AccountsPayableNewYearTypeEnum : int
    {
        Yes = RespiteTypeEnum.BureauRespite,
        No = RespiteTypeEnum.NoRespite
    }
}
