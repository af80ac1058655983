namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    /// <summary>
    /// A check on one argument, e.g. whether a file name is of a program's file type. The result
    /// type comes first.
    /// </summary>
    public delegate TResult Function<out TResult, in T>(T arg);
}
