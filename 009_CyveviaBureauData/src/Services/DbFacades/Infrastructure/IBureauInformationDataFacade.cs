using System;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
	/// <summary>
	/// Interface representing data manager facade for BureauInformation module.
	/// </summary>
	public interface IBureauInformationDataFacade : IBaseModuleFacade, IDisposable
	{	
		/* Service methods: */
		
		BureauInformation GetBureauInformation(Person client);
	}
}
