/*
 * Defines a view model that exposes one settable command, RunCmd.
 */
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels
{
    public interface ISingleCommandVM 
    {
        ICommand RunCmd { get; set; }

    }
}
