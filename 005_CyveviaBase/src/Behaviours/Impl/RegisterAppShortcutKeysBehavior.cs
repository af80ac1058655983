/*
 * Holds a static, lock-guarded map from each window to its shortcut bindings and runs those
 * bindings from the window's PreviewKeyDown. The first Register for a window creates its list,
 * hooks the key handler and arranges for Unregister when the window closes; later calls only
 * append bindings. On a key press, the first binding whose gesture matches and whose command can
 * execute runs, and the key is marked handled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Cyvevia.Base.Behaviours.Impl
{
    /// <summary>
    /// Application-wide shortcut keys: bindings registered for a window run when their key is
    /// pressed anywhere in it, even where a focused control would handle the key itself.
    /// </summary>
    public static class RegisterAppShortcutKeysBehavior
    {
        private static readonly object appInputBindingsLock = new object();
        private static readonly Dictionary<Window, List<InputBinding>> appInputBindings = new Dictionary<Window, List<InputBinding>>();

        public static void Register(InputBindingCollection inputBindings, Window window)
        {
            lock (appInputBindingsLock)
            {
                List<InputBinding> bindings;
                if (!appInputBindings.TryGetValue(window, out bindings))
                {
                    bindings = new List<InputBinding>();
                    appInputBindings.Add(window, bindings);
                    // PreviewKeyDown tunnels down from the window before the focused control sees
                    // the key, which is why these bindings run ahead of the control's own
                    // handling.
                    window.PreviewKeyDown += Window_PreviewKeyDown;
                    window.Closed += (s, e) => Unregister(window);
                }
                bindings.AddRange(inputBindings.Cast<InputBinding>());
            }
        }

        public static void Unregister(Window window)
        {
            lock (appInputBindingsLock)
            {
                if (appInputBindings.Remove(window))
                {
                    window.PreviewKeyDown -= Window_PreviewKeyDown;
                }
            }
        }

        private static void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            List<InputBinding> bindings;
            lock (appInputBindingsLock)
            {
                if (!appInputBindings.TryGetValue((Window)sender, out bindings)) return;
                // The copy lets the commands run outside the lock, so a command that registers or
                // unregisters bindings does not change the list being enumerated.
                bindings = bindings.ToList();
            }

            foreach (var binding in bindings)
            {
                // A binding with no command, or whose command refuses to execute, is skipped and
                // the search goes on, so a later binding with the same gesture can still take the
                // key.
                if (binding.Gesture != null && binding.Gesture.Matches(sender, e) && InvokeCommand(binding))
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        private static bool InvokeCommand(InputBinding binding)
        {
            var command = binding.Command;
            if (command == null || !command.CanExecute(binding.CommandParameter)) return false;

            command.Execute(binding.CommandParameter);
            return true;
        }
    }
}
