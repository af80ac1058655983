using System;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    /// <summary>
    /// The bureau's Unity container manager: the same manager as the framework's (decorate a new,
    /// given or child container with one registration action), under the name the bureau's setups use.
    /// </summary>
    public class UnityManager : global::Cyvevia.Base.Modules.AppFramework.Model.Services.UnityManager
    {
        public UnityManager(Action<IUnityContainer> decorateFunc) : base(decorateFunc)
        {
        }

        public new static UnityManager Create(Action<IUnityContainer> decorateFunc)
        {
            return new UnityManager(decorateFunc);
        }
    }
}
