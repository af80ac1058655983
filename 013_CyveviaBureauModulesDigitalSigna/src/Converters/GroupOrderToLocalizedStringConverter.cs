/*
 * Turns a participant's signing-order enum into the localized signer-group label for WPF bindings,
 * and acts as its own markup extension so XAML can use it inline without a resource entry.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Converters
{
    public class GroupOrderToLocalizedStringConverter : MarkupExtension, IValueConverter
    {
        public GroupOrderToLocalizedStringConverter()
        {
        }

        /// <summary>
        /// Null and any order value outside None through Third both yield the None label. A boxed
        /// value of another type, such as a string, makes the unboxing cast throw
        /// InvalidCastException. The culture argument is not used.
        /// </summary>
        public object Convert ( object value, Type targetType, object parameter, CultureInfo culture )
        {
            if ( value != null )
            {
                var orderId = ( Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder ) value;

                switch ( orderId )
                {
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.None: return ResourcesDigitalSignature.DigitalSignatureSignerGroupNone;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.First: return ResourcesDigitalSignature.DigitalSignatureSignerGroup1;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Second: return ResourcesDigitalSignature.DigitalSignatureSignerGroup2;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.Third: return ResourcesDigitalSignature.DigitalSignatureSignerGroup3;
                }
            }

            return ResourcesDigitalSignature.DigitalSignatureSignerGroupNone;
        }

        /// <summary>
        /// Ignores the incoming value and always returns None.
        /// </summary>
        public object ConvertBack ( object value, Type targetType, object parameter, CultureInfo culture )
        {
            return Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.None;
        }

        public override object ProvideValue ( IServiceProvider serviceProvider )
        {
            return this;
        }
    }
}
