/*
 * Defines an attached property that lets a bindable CalendarBlackoutDatesCollection drive a
 * DatePicker's blackout dates, which the picker exposes only as a get-only collection. When the
 * attached value changes on a DatePicker, the change handler clears the picker's own blackout
 * dates and copies in every range from the new collection.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils
{
    public class DatePickerBlackoutDatesManagement : DependencyObject
    {
        /// <summary>
        /// The default value is null. The change callback runs only when the value on an element
        /// actually changes.
        /// </summary>
        public static DependencyProperty RegisterBlackoutDatesProperty =
            DependencyProperty.RegisterAttached(
                "RegisterBlackoutDates",
                typeof(CalendarBlackoutDatesCollection),
                typeof(DatePickerBlackoutDatesManagement),
                new PropertyMetadata(null, OnRegisterCommandBindingChanged));

        /// <summary>
        /// Helper for setting RegisterBlackoutDatesProperty on <see cref="UIElement"/>.
        /// </summary>
        /// <param name="element"><see cref="UIElement"/> to set RegisterBlackoutDatesProperty on.</param>
        /// <param name="value">RegisterBlackoutDatesProperty value.</param>
        public static void SetRegisterBlackoutDates(UIElement element, CalendarBlackoutDatesCollection value)
        {
            // A null element is ignored rather than throwing.
            if (element != null)
            {
                element.SetValue(RegisterBlackoutDatesProperty, value);
            }
        }

        /// <summary>
        /// Helper for getting RegisterBlackoutDatesProperty on <see cref="UIElement"/>.
        /// </summary>
        /// <param name="element"><see cref="UIElement"/> to read RegisterBlackoutDatesProperty from.</param>
        /// <returns>RegisterBlackoutDatesProperty value.</returns>
        public static CalendarBlackoutDatesCollection GetRegisterBlackoutDates(UIElement element)
        {
            return element == null
                    ? null
                    : (CalendarBlackoutDatesCollection)element.GetValue(RegisterBlackoutDatesProperty);
        }

        /// <summary>
        /// Copies the ranges one by one because a picker's blackout collection cannot be replaced.
        /// A null new value or a target that is not a DatePicker changes nothing, so clearing the
        /// attached value leaves the picker's existing blackout dates in place.
        /// </summary>
        private static void OnRegisterCommandBindingChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var dp = sender as DatePicker;
            if (dp != null)
            {

                CalendarBlackoutDatesCollection bodc = e.NewValue as CalendarBlackoutDatesCollection;
                if (bodc != null)
                {
                    dp.BlackoutDates.Clear();
                    foreach (var blackoutDate in bodc)
                    {
                        dp.BlackoutDates.Add(blackoutDate);
                    }
                }




            }
        }
    }
}
