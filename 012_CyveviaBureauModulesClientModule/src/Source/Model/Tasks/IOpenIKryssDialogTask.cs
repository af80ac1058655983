/*
 * Declares a task bound to a subject person, with CanExecute and Execute in command style.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface IOpenIKryssDialogTask
    {
        Person Subject { get; set;}

        void Execute();
        bool CanExecute();
    }
}
