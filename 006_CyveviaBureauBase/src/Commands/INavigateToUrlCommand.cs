using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Commands
{
    /// <summary>
    /// Opens the URL given as the command parameter.
    /// </summary>
    public interface INavigateToUrlCommand : ICommand
    {
    }
}
