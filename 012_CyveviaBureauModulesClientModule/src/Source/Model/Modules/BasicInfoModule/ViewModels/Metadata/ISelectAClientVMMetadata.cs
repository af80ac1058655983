/*
 * Holds four client selection member names and wraps each in a PropertyPath built on every read.
 * The texts match SelectAClientVMMetadata, which also has CloseWithSelectExecute.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Metadata
{
    public static class ISelectAClientVMMetadata
    {
        public const string ClientListB = "ClientListB";
        public const string SelectedClientB = "SelectedClientB";
        /// <summary>
        /// These values must match the member names exactly, letter case included, so change them
        /// only together with the members and the copies in SelectAClientVMMetadata.
        /// </summary>
        public const string NoClientSelectedB = "NoClientSelectedB";
        public const string CloseWithSelect = "CloseWithSelect";

        public static PropertyPath ClientListBPath { get { return new PropertyPath(ClientListB); } }
        public static PropertyPath SelectedClientBPath { get { return new PropertyPath(SelectedClientB); } }
        public static PropertyPath NoClientSelectedBPath { get { return new PropertyPath(NoClientSelectedB); } }
        public static PropertyPath CloseWithSelectPath { get { return new PropertyPath(CloseWithSelect); } }
    }
}
