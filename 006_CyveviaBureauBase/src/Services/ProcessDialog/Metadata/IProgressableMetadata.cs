/*
 * Names the members of the progressable interface as constants equal to their identifiers;
 * NumberOfSteps, Reset and MoveNext get PropertyPath getters, while Execute stays a plain string.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.Metadata
{
    public static class IProgressableMetadata
    {
        public const string NumberOfSteps = "NumberOfSteps";
        public const string Reset = "Reset";
        public const string MoveNext = "MoveNext";
        public const string Execute = "Execute";

        /// <summary>
        /// Each getter builds a new path per read.
        /// </summary>
        public static PropertyPath NumberOfStepsPath { get { return new PropertyPath(NumberOfSteps); } }
        public static PropertyPath ResetPath { get { return new PropertyPath(Reset); } }
        public static PropertyPath MoveNextPath { get { return new PropertyPath(MoveNext); } }
    }
}
