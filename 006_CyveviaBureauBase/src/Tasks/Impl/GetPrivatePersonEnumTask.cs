/*
 * Maps the current thread culture to the country's private-person type. Sweden, Norway and Denmark
 * are supported, and any other culture throws an exception that names the culture.
 */
using System;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
	public class GetPrivatePersonEnumTask : IGetPrivatePersonEnumTask
	{
		public PersonTypeEnum Do()
		{
			PersonTypeEnum privatePerson;
			if (ThreadCurrentCulturesHelper.IsSweden)
			{
				privatePerson = PersonTypeEnum.SE_PrivatePerson;
			}
			else if (ThreadCurrentCulturesHelper.IsNorway)
			{
				privatePerson = PersonTypeEnum.NO_PrivatePerson;
			}
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                privatePerson = PersonTypeEnum.DK_Privatperson;
            }
            else
            {
                throw new NotImplementedException("GetPrivatePersonEnumTask for CultureName: "+ThreadCurrentCulturesHelper.CultureName);
            }

            return privatePerson;
		}
	}
}
