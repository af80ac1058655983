/*
 * Internal check that returns whether time tracking can be activated for a given client.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks
{
    internal interface ICanActivateTimeTrackedTask
    {
        bool Check(Person client);
    }
}
