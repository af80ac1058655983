/*
 * Picks the contact-person official type for the current thread culture, checking Sweden, then
 * Norway, then Denmark.
 */
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;
using System;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class GetContactPersonOfficialTypeEnumTask : IGetContactPersonOfficialTypeEnumTask
    {
        public OfficialTypeEnum Do()
        {
            // The default value is only a placeholder: every branch either replaces it or throws,
            // so no caller ever receives it.
            var result = new OfficialTypeEnum();

            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                result = OfficialTypeEnum.SE_Kontaktperson;

            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                result = OfficialTypeEnum.NO_Kontaktperson;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                result = OfficialTypeEnum.DK_Kontaktperson;
            }
            else
            {
                // Any other culture is an error rather than a fallback, and the message carries
                // the culture name to help diagnosis.
                throw new NotImplementedException($"GetContactPersonOfficialTypeEnumTask for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }

            return result;
        }
    }
}
