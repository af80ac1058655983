/*
 * Contract whose Do takes childClientToBe, a Person, and returns a bool.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks
{
    public interface ISelectParentClientTask
    {
        bool Do(Person childClientToBe);
    }
}
