/*
 * Fills the given bound user name and office name properties.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetSessionInfoTask
    {
        void Decorate(IBoundProperty<string> userNameB, IBoundProperty<string> officeNameB);
    }

}
