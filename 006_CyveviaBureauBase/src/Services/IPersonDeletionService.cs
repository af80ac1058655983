using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Base.Services.DialogService.Resources.ViewModels;
// ReSharper disable UnusedMember.Global

namespace Cyvevia.Bureau.Base.Services
{
	/// <summary>
	/// Bit flags: AllFunctions is 1|2|4|8 = 15. Documents (16) and ActionLog (32) are outside it,
	/// so asking for 15 deletes neither.
	/// </summary>
	[Flags]
	public enum PersonDeletionOptions
	{
		/// <summary>
		/// Each value is a distinct power of two, so they can be combined with |.
		/// </summary>
		FuncClient = 1,
		FuncUser = 2,
		FuncRole = 4,
		FuncPartner = 8,
		AllFunctions = FuncClient | FuncUser | FuncRole | FuncPartner,
		Documents = 16,
		ActionLog = 32,
		/// <summary>
		/// The client function, which every deletion from the client list includes.
		/// </summary>
		Based = FuncClient
	}
	
	/// <summary>
	/// Interface to the Delete Person Service
	/// </summary>
    public interface IPersonDeletionService
    {
	    /// <summary>
	    /// With the default argument, defaultFunc is 0, meaning no option is preselected.
	    /// </summary>
	    IList<ICheckOption> GetCheckOptionList(IBureauDbContext context, 
		    PersonDeletionOptions defaultFunc = default(PersonDeletionOptions));

	    IList<ICheckOption> GetCheckOptionList(Person person, IBureauDbContext context);

	    /// <summary>
	    /// Detail text comes back through the out parameter alongside the success flag.
	    /// </summary>
	    bool Delete(Person person, PersonDeletionOptions options, IBureauDbContext context, out string procedureDetails);
    }
}
