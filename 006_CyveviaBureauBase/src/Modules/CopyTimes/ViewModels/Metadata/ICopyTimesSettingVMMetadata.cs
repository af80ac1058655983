/*
 * Repeats four names from CopyTimesSettingVMMetadata with the same string values and wraps three
 * of them in a new PropertyPath on each read; Init has no path.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.CopyTimes.ViewModels.Metadata
{
    public static class ICopyTimesSettingVMMetadata
    {
        public const string OkClicked = "OkClicked";
        public const string StartDateB = "StartDateB";
        public const string EndDateB = "EndDateB";
        public const string Init = "Init";

        public static PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
        public static PropertyPath StartDateBPath { get { return new PropertyPath(StartDateB); } }
        public static PropertyPath EndDateBPath { get { return new PropertyPath(EndDateB); } }
    }
}
