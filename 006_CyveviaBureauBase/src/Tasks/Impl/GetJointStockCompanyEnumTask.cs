/*
 * Picks the joint stock company person type from the current thread culture, with one value each
 * for Sweden, Norway and Denmark; any other culture throws NotImplementedException naming the
 * culture, so callers must run under one of these three.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetJointStockCompanyEnumTask : IGetJointStockCompanyEnumTask
    {
        public PersonTypeEnum Do() {
            if (ThreadCurrentCulturesHelper.IsSweden) {
                return PersonTypeEnum.SE_JointStockCompany;   
            } else if (ThreadCurrentCulturesHelper.IsNorway) {
                return PersonTypeEnum.NO_JointStockCompany;
            } else if (ThreadCurrentCulturesHelper.IsDenmark) {
                return PersonTypeEnum.DK_Aktieselskab;
            } else {
                throw new NotImplementedException($"GetJointStockCompanyEnumTask for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
        }
    }
}
