/*
 * Supplies the name Client as a constant and as a PropertyPath built from it on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Metadata
{
    public static class IMiscClientInfoPhysicalPersonViewModelMetadata
    {
        public const string Client = "Client";
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
    }
}
