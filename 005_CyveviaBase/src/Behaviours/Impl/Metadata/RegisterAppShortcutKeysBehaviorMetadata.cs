/*
 * Lists, as string constants, the names that reflection code uses to reach a shortcut-key
 * behaviour's fields, its InputBindings property and dependency property, and its register, load,
 * attach, key and invoke members. The lower-case group spells field names and the rest spell
 * properties and methods. Each string must match its member exactly, or a lookup by that name
 * finds nothing.
 */
using System.Windows;

namespace Cyvevia.Base.Behaviours.Impl.Metadata
{
    public static class RegisterAppShortcutKeysBehaviorMetadata
    {
        /// <summary>
        /// By-name reflection lookups are case-sensitive by default, so these strings keep the
        /// fields' lower-case spelling.
        /// </summary>
        public const string frameworkElement = "frameworkElement";
        public const string associatedWindows = "associatedWindows";
        public const string associatedWindowsLock = "associatedWindowsLock";
        public const string appInputBindings = "appInputBindings";
        public const string readOnlyAppInputBindings = "readOnlyAppInputBindings";
        public const string appInputBindingsLock = "appInputBindingsLock";

        public const string InputBindings = "InputBindings";
        /// <summary>
        /// Each read returns a new PropertyPath over InputBindings.
        /// </summary>
        public static PropertyPath InputBindingsPath { get { return new PropertyPath(InputBindings); }}
        public const string InputBindingsProperty = "InputBindingsProperty";
        public const string Register = "Register";
        public const string Unregister = "Unregister";
        public const string CommandTarget_Loaded = "CommandTarget_Loaded";
        public const string CommandTarget_Unloaded = "CommandTarget_Unloaded";
        public const string OnAttached = "OnAttached";
        public const string OnDetaching = "OnDetaching";
        public const string RegisterBindings = "RegisterBindings";
        public const string UnregisterBindings = "UnregisterBindings";
        public const string RegisterAssociatedWindow = "RegisterAssociatedWindow";
        public const string UnregisterAssociatedWindow = "UnregisterAssociatedWindow";
        public const string Window_PreviewKeyDown = "Window_PreviewKeyDown";
        public const string InvokeCommandIfTargetVisible = "InvokeCommandIfTargetVisible";
        public const string InvokeCommand = "InvokeCommand";
    }
}
