using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Controls.SingleCommandVM.ViewModels.Impl
{
    /// <summary>
    /// View model of a control that offers one command (a single run button).
    /// </summary>
    public class SingleCommandVM : ISingleCommandVM
    {
        public ICommand RunCmd { get; set; }
    }
}
