using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.Impl;

namespace Cyvevia.Bureau.Base.Modules.ContactInfoModule.Model.Services
{
    /// <summary>
    /// Registrations of the contact info module; UnityForBureauBase decorates its container with
    /// them.
    /// </summary>
    public static class UnityForContactInfo
    {
        public static UnityManager Mgr;

        static UnityForContactInfo()
        {
            Mgr = new UnityManager(Setup);
        }

        static void Setup(IUnityContainer uc)
        {
            uc.RegisterType<IContactInfoViewModel, ContactInfoViewModel>();
        }
    }
}
