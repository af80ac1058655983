/*
 * A check that takes a Unity container, returns a bool and hands back a BureauVersion through an
 * out parameter.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks
{
    public interface ICheckIfNewVersionExistsTask
    {
        bool Do(IUnityContainer container, out BureauVersion bureauVersion);
    }
}
