/*
 * Maps an organization role enum to its localized display text for WPF bindings. The converter
 * derives from MarkupExtension and returns itself from ProvideValue, so a XAML binding can name it
 * directly as its converter, and each such use creates its own instance. Only the forward
 * direction carries data; the backward conversion returns a constant.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Properties;

namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Converters
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of bindings.
    /// </summary>
    public class RoleToLocalizedStringConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// XAML needs a public parameterless constructor to create the extension from markup
        /// syntax.
        /// </summary>
        public RoleToLocalizedStringConverter()
        {
        }

        /// <summary>
        /// Finds the label with a single switch on the unboxed enum. The target type, parameter and
        /// culture arguments are never read, so the text depends only on the resource class
        /// properties.
        /// </summary>
        public object Convert ( object value, Type targetType, object parameter, CultureInfo culture )
        {
            // Null skips the switch and falls through to the None label below, so the binding
            // target never receives null.
            if ( value != null )
            {
                // Unboxing succeeds for a boxed OrganizationRoleType, and under CLR rules also for
                // a boxed integer of the enum's underlying type. A string or any other type throws
                // InvalidCastException here.
                var roleId = ( Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType ) value;

                // Each case returns immediately. An integer that names no listed member, for
                // example an enum member with no case here, leaves the switch and gets the None
                // text.
                switch ( roleId )
                {
                    // None has its own case, which returns the same string as the fallback below.
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.None: return ResourcesDigitalSignature.SmartSignRoleType_None;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Ceo: return ResourcesDigitalSignature.SmartSignRoleType_Ceo;

                    // Each remaining case pairs a member with the resource property that has the
                    // same suffix. Adding a role therefore needs both a resource string and a
                    // case; without the case, the role is displayed as None.
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ExecutiveBoardMember: return ResourcesDigitalSignature.SmartSignRoleType_ExecutiveBoardMember;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Manager: return ResourcesDigitalSignature.SmartSignRoleType_Manager;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Liquidator: return ResourcesDigitalSignature.SmartSignRoleType_Liquidator;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Conductor: return ResourcesDigitalSignature.SmartSignRoleType_Conductor;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.BoardChairman: return ResourcesDigitalSignature.SmartSignRoleType_BoardChairman;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.BoardMember: return ResourcesDigitalSignature.SmartSignRoleType_BoardMember;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ApprovedAuditor: return ResourcesDigitalSignature.SmartSignRoleType_ApprovedAuditor;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ActualOwner: return ResourcesDigitalSignature.SmartSignRoleType_ActualOwner;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Signer: return ResourcesDigitalSignature.SmartSignRoleType_Signer;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Founder: return ResourcesDigitalSignature.SmartSignRoleType_Founder;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Lawyer: return ResourcesDigitalSignature.SmartSignRoleType_Lawyer;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Management: return ResourcesDigitalSignature.SmartSignRoleType_Management;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.CertifiedAuditor: return ResourcesDigitalSignature.SmartSignRoleType_CertifiedAuditor;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.RegisteredAuditor: return ResourcesDigitalSignature.SmartSignRoleType_RegisteredAuditor;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Auditor: return ResourcesDigitalSignature.SmartSignRoleType_Auditor;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Partner: return ResourcesDigitalSignature.SmartSignRoleType_Partner;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Owner: return ResourcesDigitalSignature.SmartSignRoleType_Owner;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Observer: return ResourcesDigitalSignature.SmartSignRoleType_Observer;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Accountant: return ResourcesDigitalSignature.SmartSignRoleType_Accountant;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Shareholder: return ResourcesDigitalSignature.SmartSignRoleType_Shareholder;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Plenipotentiary: return ResourcesDigitalSignature.SmartSignRoleType_Plenipotentiary;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.EmployeeRepresentative: return ResourcesDigitalSignature.SmartSignRoleType_EmployeeRepresentative;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Administrator: return ResourcesDigitalSignature.SmartSignRoleType_Administrator;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Capitalowner: return ResourcesDigitalSignature.SmartSignRoleType_Capitalowner;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.LimitedPartner: return ResourcesDigitalSignature.SmartSignRoleType_LimitedPartner;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Complementary: return ResourcesDigitalSignature.SmartSignRoleType_Complementary;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.SpecialServiceRecipient: return ResourcesDigitalSignature.SmartSignRoleType_SpecialServiceRecipient;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ExternalSigner: return ResourcesDigitalSignature.SmartSignRoleType_ExternalSigner;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.DeputyMember: return ResourcesDigitalSignature.SmartSignRoleType_DeputyMember;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.DeputyAuditor: return ResourcesDigitalSignature.SmartSignRoleType_DeputyAuditor;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.DeputyBoardChairman: return ResourcesDigitalSignature.SmartSignRoleType_DeputyBoardChairman;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.ProtocolWriter: return ResourcesDigitalSignature.SmartSignRoleType_ProtocolWriter;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Adjuster: return ResourcesDigitalSignature.SmartSignRoleType_Adjuster;
                    case Wktaasc.Common.SmartSign.Model.v1.Enums.OrganizationRoleType.Spokesperson: return ResourcesDigitalSignature.SmartSignRoleType_Spokesperson;
                }
            }

            // Reached both for null and for values that match no case.
            return ResourcesDigitalSignature.SmartSignRoleType_None;
        }

        /// <summary>
        /// Ignores its input and returns the constant ParticipantDocumentOrder.None on every call.
        /// </summary>
        public object ConvertBack ( object value, Type targetType, object parameter, CultureInfo culture )
        {
            return Wktaasc.Common.SmartSign.Model.v1.Enums.ParticipantDocumentOrder.None;
        }

        /// <summary>
        /// Returning this lets the same object act as both the markup extension and the
        /// IValueConverter that the binding receives.
        /// </summary>
        public override object ProvideValue ( IServiceProvider serviceProvider )
        {
            return this;
        }
    }
}
