/*
 * Contract exposing one read-write Communication for types that carry one.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
	public interface ICommunicationObjectBase
	{
		Communication CommunicationObject { get; set; }
	}
}
