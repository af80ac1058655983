/*
 * Contract for a task that runs with one Command, returning nothing.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
	public interface IRunAssociatedFileTask
	{
		void Do(Command njCommand);
	}
}
