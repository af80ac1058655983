/*
 * Attached property that, when set to true on a Button, watches that button's IsDefault property
 * and moves keyboard focus to it whenever IsDefault becomes true. Turning the property on
 * subscribes through one shared static property descriptor, and turning it off unsubscribes.
 * Unloading the button also drops the subscription. Targets that are not Buttons are ignored.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Base.Services.DialogService.Resources.Model.Behaviors
{
    public static class IsDefaultButtonFocusBehavior
    {
        #region Fields, Descriptors and Propeties
        private static readonly DependencyPropertyDescriptor ButtonIsDefaultPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(Button.IsDefaultProperty, typeof(Button));

        public static readonly DependencyProperty IsDefaultFocusProperty =
        DependencyProperty.RegisterAttached("IsDefaultFocus", typeof(bool),
            typeof(IsDefaultButtonFocusBehavior), new UIPropertyMetadata(false, OnStartWithFocusIfIsDefault));

        private static RoutedEventHandler df;
        #endregion


        /// <summary>
        /// Returns the stored bool as text, "True" or "False", so XAML can treat the property as a
        /// string.
        /// </summary>
        public static string GetIsDefaultFocus(DependencyObject obj)
        {
            return Convert.ToString(obj.GetValue(IsDefaultFocusProperty));
        }

        /// <summary>
        /// Convert.ToBoolean accepts "True" or "False" in any letter case and gives false for null;
        /// any other text throws FormatException.
        /// </summary>
        public static void SetIsDefaultFocus(DependencyObject obj, string value)
        {
            obj.SetValue(IsDefaultFocusProperty, Convert.ToBoolean(value));
        }




        private static void OnStartWithFocusIfIsDefault(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Control control = d as Button;

            if (control != null)
            {
                Boolean newValue = (Boolean)e.NewValue;
                if (newValue)
                {
                    ButtonIsDefaultPropertyDescriptor.AddValueChanged(d, OnIsDefaultChanged);
                }
                else
                {
                    ButtonIsDefaultPropertyDescriptor.RemoveValueChanged(d, OnIsDefaultChanged);
                }

                // Drops the descriptor subscription when the button leaves the tree, so the static
                // descriptor stops calling back for it.
                control.Unloaded += delegate(Object s, RoutedEventArgs args)
                {
                    ButtonIsDefaultPropertyDescriptor.RemoveValueChanged(s, OnIsDefaultChanged);

                };

            }
        }

        /// <summary>
        /// Acts only when IsDefault turns true; a change to false leaves focus where it is.
        /// </summary>
        private static void OnIsDefaultChanged(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null && button.IsDefault)
            {
                button.Focus();
            }
        }
    }
}
