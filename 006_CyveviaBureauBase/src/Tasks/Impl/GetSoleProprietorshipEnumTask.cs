/*
 * The sole proprietorship person type is picked from the current thread culture, checking Sweden,
 * Norway, then Denmark. Any other culture throws NotImplementedException.
 */
using System;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetSoleProprietorshipEnumTask : IGetSoleProprietorshipEnumTask
    {
        public PersonTypeEnum Do() {
            if (ThreadCurrentCulturesHelper.IsSweden) {
                return PersonTypeEnum.SE_SoleProprietorship;
            } else if (ThreadCurrentCulturesHelper.IsNorway) {
                return PersonTypeEnum.NO_SoleProprietorship;
            } else if (ThreadCurrentCulturesHelper.IsDenmark) {
                return PersonTypeEnum.DK_Enkeltmandsvirksomhed;
            } else {
                throw new NotImplementedException($"GetSoleProprietorshipEnumTask for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
        }
    }
}
