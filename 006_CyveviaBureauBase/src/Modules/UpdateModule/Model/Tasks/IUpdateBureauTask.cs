/*
 * An update task that takes a BureauVersion and has a settable System.Net download progress
 * handler.
 */
using System.Net;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks
{
    public interface IUpdateBureauTask
    {
        void Do(BureauVersion bureauVersion);

        DownloadProgressChangedEventHandler DownloadProgressEventHandler {get; set;}
    }
}
