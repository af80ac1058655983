/*
 * A single Do method takes a string parameter, app info entries, app services and bureau
 * information, and returns nothing.
 */
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels
{
    public interface ICreateSupportMailTask
    {
        void Do(string parameter, IEnumerable<INjAppInfo> njAppInfoList, IAppServices appServices, BureauInformation bureauInformation);
    }
}
