/*
 * Shows an indicator as Visible when a person is inactive in the role being processed and hides it
 * otherwise, and can be used inline in XAML because it is also a markup extension.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents
{
    /// <summary>
    /// Returns Visible when the person (values[0]) is inactive in the role given by the
    /// type of person being processed (values[1]), otherwise Collapsed.
    /// </summary>
    public class PersonDisabledConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null values array, a missing second value, or a second value that is not the enum
            // throws here, and the catch turns that into Collapsed.
            try
            {
                var person = values[0] as Bureau.Data.Entities.Impl.Person;
                if (person != null)
                {
                    var typeOfPersonBeingProcessed = (TypeOfPersonBeingProcessedEnum) values[1];

                    if (typeOfPersonBeingProcessed is TypeOfPersonBeingProcessedEnum.Official && person.IsOfficial && !person.IsActiveOfficial)
                        return Visibility.Visible;

                    if (typeOfPersonBeingProcessed == TypeOfPersonBeingProcessedEnum.Administrator && person.IsAdministrator && !person.IsActiveAdministrator)
                        return Visibility.Visible;

                    // A person processed as a client who lacks the client flag falls back to their
                    // official or administrator status, so an inactive official with no client
                    // flag still shows Visible.
                    if (typeOfPersonBeingProcessed == TypeOfPersonBeingProcessedEnum.Client)
                    {
                        if (person.IsClient && !person.IsActiveClient)
                            return Visibility.Visible;
                        if (!person.IsClient && person.IsOfficial && !person.IsActiveOfficial)
                            return Visibility.Visible;
                        if (!person.IsClient && person.IsAdministrator && !person.IsActiveAdministrator)
                            return Visibility.Visible;
                    }
                }
                // Reached when values[0] is not a Person or no rule matched.
                return Visibility.Collapsed;
            }
            catch (Exception)
            {
                return Visibility.Collapsed;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException("Cannot convert back");
        }

        /// <summary>
        /// Returning this instance lets XAML use the converter inline without declaring it as a
        /// resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
