/*
 * Holds three client number information member names, BureauInformation, Client and
 * SetClientIdCommand, and pairs each with a PropertyPath created on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Metadata
{
    public static class IClientNrInformationVMMetadata
    {
        public const string BureauInformation = "BureauInformation";
        public const string Client = "Client";
        public const string SetClientIdCommand = "SetClientIdCommand";

        /// <summary>
        /// Each path is one name, resolved directly on the binding source.
        /// </summary>
        public static PropertyPath BureauInformationPath { get { return new PropertyPath(BureauInformation); } }
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
        public static PropertyPath SetClientIdCommandPath { get { return new PropertyPath(SetClientIdCommand); } }
    }

}
