using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.FilterEditorModule.Source.Model.Services.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.FilterEditorModule.Setup
{
    /// <summary>
    /// The filter editor's registrations; the operator library is one instance per container.
    /// </summary>
    public static class UnityForFilterEditor
    {
        public static UnityManager Mgr = new UnityManager(uc =>
            {
                uc.RegisterType<IOperatorSingletonLibrary, OperatorSingletonLibrary>(new ContainerControlledLifetimeManager());
            }
        );
    }
}
