/*
 * Holds member names for the client selection view model. The four binding names get PropertyPath
 * getters, and CloseWithSelectExecute does not.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl.Metadata
{
    public static class SelectAClientVMMetadata
    {
        /// <summary>
        /// ISelectAClientVMMetadata repeats the other four names with identical text but does not
        /// include this one. Each class keeps its own copies.
        /// </summary>
        public const string CloseWithSelectExecute = "CloseWithSelectExecute";
        public const string CloseWithSelect = "CloseWithSelect";
        public const string ClientListB = "ClientListB";
        public const string SelectedClientB = "SelectedClientB";
        public const string NoClientSelectedB = "NoClientSelectedB";

        public static PropertyPath CloseWithSelectPath { get { return new PropertyPath(CloseWithSelect); } }
        public static PropertyPath ClientListBPath { get { return new PropertyPath(ClientListB); } }
        public static PropertyPath SelectedClientBPath { get { return new PropertyPath(SelectedClientB); } }
        public static PropertyPath NoClientSelectedBPath { get { return new PropertyPath(NoClientSelectedB); } }
    }
}
