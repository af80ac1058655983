/*
 * Names the Value, Before, After and ValidationFunc members of the bound property interface as
 * constants equal to their identifiers, each paired with a getter that returns a new PropertyPath
 * on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Metadata
{
    public static class IBoundPropertyMetadata
    {
        public const string Value = "Value";
        public const string Before = "Before";
        public const string After = "After";
        public const string ValidationFunc = "ValidationFunc";

        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
        public static PropertyPath BeforePath { get { return new PropertyPath(Before); } }
        public static PropertyPath AfterPath { get { return new PropertyPath(After); } }
        public static PropertyPath ValidationFuncPath { get { return new PropertyPath(ValidationFunc); } }
    }
}
