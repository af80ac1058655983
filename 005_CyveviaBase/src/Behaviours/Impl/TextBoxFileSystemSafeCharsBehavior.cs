/*
 * Restricts a TextBox to characters allowed in file names and paths, switched on through the Mask
 * attached property. Setting the mask hooks typing and pasting handlers and cleans the current
 * text at once. Typed text is checked and then inserted by hand at the caret, replacing any
 * selection. Pasted text is trimmed and, if allowed, replaces the whole text. A value holding any
 * disallowed character becomes empty rather than being filtered.
 */
using System;
using System.IO;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Cyvevia.Base.Behaviours.Impl
{

    public class TextBoxFileSystemSafeCharsBehavior
    {
        /// <summary>
        /// Only OnlyFileSystemSafeChars makes ValidateValue and IsSymbolValid reject anything; with
        /// NoMask the handlers still run but let all text through.
        /// </summary>
        public enum MaskType
        {
            NoMask,
            OnlyFileSystemSafeChars
        }

        public static readonly DependencyProperty MaskProperty;
        /// <summary>
        /// Filled once in the static constructor and shared by every masked text box; IsValid
        /// rejects a string containing any character from either set.
        /// </summary>
        private static char[] invalidFilenameChars;
        private static char[] invalidPathChars;

        static TextBoxFileSystemSafeCharsBehavior()
        {
            MaskProperty = DependencyProperty.RegisterAttached("Mask", typeof(MaskType), typeof(TextBoxFileSystemSafeCharsBehavior), new FrameworkPropertyMetadata(MaskChangedCallback));


            invalidFilenameChars = System.IO.Path.GetInvalidFileNameChars();
            invalidPathChars = System.IO.Path.GetInvalidPathChars();
        }

        public static MaskType GetMask(DependencyObject obj)
        {
            return (MaskType)obj.GetValue(MaskProperty);
        }

        public static void SetMask(DependencyObject obj, MaskType value)
        {
            obj.SetValue(MaskProperty, value);
        }

        // getting notified
        private static void MaskChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // unset old handler if any
            if (e.OldValue is TextBox)
            {
                (e.OldValue as TextBox).PreviewTextInput -= TextBox_PreviewTextInput;
                DataObject.RemovePastingHandler(e.OldValue as TextBox, TextBoxPastingEventHandler);
            }

            var tb = d as TextBox;
            if (tb == null) return;

            // Handlers are added on every mask change, including a change to NoMask.
            tb.PreviewTextInput += TextBox_PreviewTextInput;

            // register pasting event handler
            DataObject.AddPastingHandler(tb, TextBoxPastingEventHandler);

            // Applies the new mask to text already present, so text holding a disallowed character
            // is cleared, not stripped.
            ValidateTextBox(tb);
        }

        private static void ValidateTextBox(TextBox textBox)
        {
            var mask = GetMask(textBox);
            textBox.Text = ValidateValue(mask, textBox.Text);
        }

        private static void TextBoxPastingEventHandler(object sender, DataObjectPastingEventArgs e)
        {
            var tb = sender as TextBox;
            // Data that is not a string yields null, which ends up pasting nothing.
            var clipboard = e.DataObject.GetData(typeof(string)) as string;
            clipboard = ValidateValue(GetMask(tb), clipboard);
            if (!string.IsNullOrEmpty(clipboard))
            {
                // A paste longer than MaxLength is dropped entirely, e.g. 12 characters into a box
                // with MaxLength 10; otherwise it replaces the whole text instead of inserting at
                // the caret.
                if (tb.MaxLength > 0 && clipboard.Length > tb.MaxLength)
                {
                    e.CancelCommand();
                    e.Handled = true;
                    return;
                }
                tb.Text = clipboard;
                tb.CaretIndex = tb.Text.Length;
            }
            // The built-in paste is always cancelled, since the text was either set by hand above
            // or rejected.
            e.CancelCommand();
            e.Handled = true;
        }

        private static void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var tb = sender as TextBox;

            bool match = IsSymbolValid(GetMask(tb), e.Text);
            e.Handled = !match;

            if (match)
            {
                var caretIndex = tb.CaretIndex;
                var newText = tb.Text;
                var selectionLenght = 0;

                // The limit adds the input length to the whole current length, before any selected
                // text is removed.
                if (tb.MaxLength > 0)
                {
                    var allTextLenght = tb.Text.Length + e.Text.Length;
                    if (allTextLenght > tb.MaxLength)
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // Selected text is removed first and the caret moves to where the selection began.
                if (tb.SelectionLength > 0)
                {
                    newText = newText.Substring(0, tb.SelectionStart) + newText.Substring(tb.SelectionStart + tb.SelectionLength);
                    caretIndex = tb.SelectionStart;
                }

                // Inserts at the caret and moves the caret one place right; e.g. text "ab", caret
                // 1 and input "x" give "axb" with caret 2.
                newText = newText.Substring(0, caretIndex) + e.Text + (caretIndex < tb.Text.Length ? newText.Substring(caretIndex) : String.Empty);
                caretIndex++;
                if (caretIndex > newText.Length)
                {
                    caretIndex = newText.Length;
                }

                tb.Text = newText;

                tb.CaretIndex = caretIndex;
                tb.SelectionStart = caretIndex;
                tb.SelectionLength = selectionLenght;

                // Marked handled so the TextBox does not insert the same input a second time.
                e.Handled = true;
            }
        }

        private static string ValidateValue(MaskType mask, string value)
        {
            if (mask == MaskType.OnlyFileSystemSafeChars)
            {
                if (string.IsNullOrEmpty(value))
                    return string.Empty;
                // Trimmed before checking; one disallowed character anywhere empties the whole
                // value.
                value = value.Trim();

                if (!IsValid(value))
                {
                    return string.Empty;
                }
            }
            return value;
        }

        private static bool IsSymbolValid(MaskType mask, string str)
        {
            if (mask == MaskType.OnlyFileSystemSafeChars)
            {
                if (!IsValid(str))
                {
                    return false;
                }
            }
            return true;
        }

        private static bool IsValid(string str)
        {

            // Each disallowed character is searched for as a one-character string, and the first
            // hit ends the check.
            for (var i = 0; i < invalidFilenameChars.Length; i++)
            {
                var cur = invalidFilenameChars[i];
                var invalid = str.Contains(cur.ToString());
                if (invalid)
                {
                    return false;
                }
            }

            for (var i = 0; i < invalidPathChars.Length; i++)
            {
                var cur = invalidPathChars[i];
                var invalid = str.Contains(cur.ToString());
                if (invalid)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
