/*
 * Picks the official type used for invoice references from the current thread culture, with one
 * value each for Sweden, Norway and Denmark; any other culture throws NotImplementedException
 * naming the culture, so callers must run under one of these three.
 */
using System;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetInvoiceReferenceEnumTask : IGetInvoiceReferenceEnumTask
    {
        public OfficialTypeEnum Do() {
            if (ThreadCurrentCulturesHelper.IsSweden) {
                return OfficialTypeEnum.SE_Fakturareferens;   
            } else if (ThreadCurrentCulturesHelper.IsNorway) {
                return OfficialTypeEnum.NO_Fakturareferanse;
            } else if (ThreadCurrentCulturesHelper.IsDenmark) {
                return OfficialTypeEnum.DK_Fakturareference;
            } else {
                throw new NotImplementedException($"GetInvoiceReferenceEnumTask for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
        }
    }
}
