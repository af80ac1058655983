/*
 * Declares a class that adds no members or state of its own and implements two client official
 * integration facade interfaces, so its instances can be passed wherever either interface is
 * expected.
 */
using System.Security.Cryptography;
using Cyvevia.Bureau.Integration.Common.Interfaces;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Microsoft.Practices.Unity;
using PRILANO.TimeView.Integration.ElriTra;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class TimeViewClientOfficialIntegrationFacade : ITimeViewClientOfficialIntegrationFacade, IClientOfficialIntegrationFacade
    {
    }
}
