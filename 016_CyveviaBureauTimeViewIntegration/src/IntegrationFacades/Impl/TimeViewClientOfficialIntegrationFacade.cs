using System.Security.Cryptography;
using Cyvevia.Bureau.Base.Interfaces.EntityClasses;
using Cyvevia.Bureau.Data.Interfaces.Global;
using Cyvevia.Bureau.Data.Interfaces.Global.ViewModels;
using Cyvevia.Bureau.Integration.Common.Interfaces;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationModels;
using Cyvevia.Bureau.Interface.Interfaces;
using Cyvevia.Bureau.Shared.CrossCutting.Enums;
using Cyvevia.Bureau.Shared.CrossCutting.ValueObjects;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.TimeViewIntegration.Interfaces;
using PRILANO.TimeView.Integration.ElriTra;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// Empty body: compiles only while both interfaces declare no members the class must implement;
    /// any member added to either interface has to be implemented here before this builds.
    /// </summary>
    public class TimeViewClientOfficialIntegrationFacade : ITimeViewClientOfficialIntegrationFacade, IClientOfficialIntegrationFacade
    {
    }
}
