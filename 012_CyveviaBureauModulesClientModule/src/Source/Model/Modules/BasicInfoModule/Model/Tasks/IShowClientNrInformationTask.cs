/*
 * Contract for showing a client number information dialog, given a setup configurator and the
 * Person concerned.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.Model.Tasks
{
    public interface IShowClientNrInformationTask
    {
        void ShowClientNrInformationDialog(ISetupConfigurator configurator, Person client);
    }
}
