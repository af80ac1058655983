/*
 * Starts the command's CommandString as a new process, passing its ParametersString as the
 * argument text.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Diagnostics;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    public class RunAssociatedFileTask : IRunAssociatedFileTask
    {
        public void Do( Command njCommand)
        {
            Process.Start(njCommand.CommandString, njCommand.ParametersString);            
        }
    }
}
