using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    /// <summary>
    /// A view model shown in an inner tab of a subject's details; it shows the subject it is handed.
    /// </summary>
    public interface IInnerTabVM : ISubjectHolder
    {
    }
}
