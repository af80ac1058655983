/*
 * Declares one method per named official type, each returning an OfficialTypeEnum, plus
 * GetUpwardOfficialTypeEnums, which returns a list of them. The methods take no arguments, so the
 * value each returns is chosen inside the implementation rather than by the caller.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks
{
    public interface IGetOfficialTypeEnumTask
    {
        OfficialTypeEnum ContactPerson();
        OfficialTypeEnum ShareHolder();
        OfficialTypeEnum Chairman();
        OfficialTypeEnum ViceChairman();
        OfficialTypeEnum SignatureHolder();
        OfficialTypeEnum ServiceablePerson();
        OfficialTypeEnum President();
        OfficialTypeEnum VicePresident();
        OfficialTypeEnum DaughterCompany();
        OfficialTypeEnum Other();
        List<OfficialTypeEnum> GetUpwardOfficialTypeEnums();
    }
}
