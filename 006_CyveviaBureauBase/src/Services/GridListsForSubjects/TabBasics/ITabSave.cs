/*
 * Contract with a single hook, AfterSave, called with no arguments.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Metadata;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    public interface ITabSave
    {
        void AfterSave();
    }
}
