/*
 * Contract for a task that acts on one Communication, returning nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks
{
	public interface IShowOriginalEmailTask
	{
		void Do(Communication communication);
	}
}
