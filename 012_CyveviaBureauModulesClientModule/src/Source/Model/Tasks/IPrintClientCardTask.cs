/*
 * Declares a task that prints the client card of one person.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks
{
    public interface IPrintClientCardTask
    {
        void Do(Person person);
    }
}
