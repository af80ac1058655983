/*
 * Names the state of a progress action as constants whose values equal their identifiers: five
 * lower-case entries mirror five capitalised ones, followed by IsUpdatable, Current and three step
 * names. PropertyPath getters cover the seven capitalised state names; Initialize, MoveNext and
 * Reset remain strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.Metadata
{
    public static class ProgressActionMetadata
    {
        /// <summary>
        /// The lower-case ones pair with Text, IsIndeterminate, Value, ValueInterval and IsActive
        /// but are listed in a different order, so match pairs by name rather than by position.
        /// </summary>
        public const string text = "text";
        public const string isIndeterminate = "isIndeterminate";
        public const string value = "value";
        public const string valueInterval = "valueInterval";
        public const string isActive = "isActive";
        public const string Text = "Text";
        public const string Value = "Value";
        public const string ValueInterval = "ValueInterval";
        public const string IsIndeterminate = "IsIndeterminate";
        public const string IsActive = "IsActive";
        public const string IsUpdatable = "IsUpdatable";
        public const string Current = "Current";
        public const string Initialize = "Initialize";
        public const string MoveNext = "MoveNext";
        public const string Reset = "Reset";
  
        public static PropertyPath TextPath { get { return new PropertyPath(Text); } }
        public static PropertyPath ValuePath { get { return new PropertyPath(Value); } }
        public static PropertyPath ValueIntervalPath { get { return new PropertyPath(ValueInterval); } }
        public static PropertyPath IsIndeterminatePath { get { return new PropertyPath(IsIndeterminate); } }
        public static PropertyPath IsActivePath { get { return new PropertyPath(IsActive); } }
        public static PropertyPath IsUpdatablePath { get { return new PropertyPath(IsUpdatable); } }
        public static PropertyPath CurrentPath { get { return new PropertyPath(Current); } }
    }
}
