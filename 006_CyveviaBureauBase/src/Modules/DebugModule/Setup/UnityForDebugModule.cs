/*
 * Holds the debug module's Unity setup as a static UnityManager. Its action registers
 * ChangeBureauVersionVM as the type built when IChangeBureauVersionVM is resolved.
 */
using Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.ViewModel;
using Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.ViewModel.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Modules.DebugModule.Setup
{
    public class UnityForDebugModule
    {
        public static UnityManager Mgr = new UnityManager(
            container =>
            {
                container.RegisterType<IChangeBureauVersionVM, ChangeBureauVersionVM>();
            }
            );
    }
}
