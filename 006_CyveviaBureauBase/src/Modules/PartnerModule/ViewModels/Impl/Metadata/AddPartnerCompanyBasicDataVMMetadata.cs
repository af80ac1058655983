/*
 * Names the members of a basic-data view model for adding a partner company as string constants
 * equal to their identifiers. It also provides PropertyPath getters for the two capitalised
 * property names. Each getter parses its constant into a new PropertyPath on every read.
 */
using Cyvevia.Bureau.Integration.Common;
using Microsoft.Practices.ServiceLocation;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Modules.PartnerModule.Views;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata
{
    public static class AddPartnerCompanyBasicDataVMMetadata
    {
        #region Properties Path Expressions

        /// <summary>
        /// These getters refer to constants declared further down. C# resolves members regardless
        /// of textual order, so moving either region is harmless.
        /// </summary>
        public static System.Windows.PropertyPath PersonTypeFkPath { get { return new System.Windows.PropertyPath(PersonTypeFk); } }
        public static System.Windows.PropertyPath SubjectPath { get { return new System.Windows.PropertyPath(Subject); } }
        #endregion

        #region Members
        /// <summary>
        /// The lower-case constants have no PropertyPath. personTypeFk and PersonTypeFk, and
        /// likewise subject and Subject, hold different text and are not interchangeable.
        /// </summary>
        public const string originalFiscalYearTypeFk = "originalFiscalYearTypeFk";
        public const string personTypeFk = "personTypeFk";
        public const string subject = "subject";
        public const string PersonTypeFk = "PersonTypeFk";
        public const string Subject = "Subject";
        #endregion

        #region Methods
        public const string CheckPersonType = "CheckPersonType";
        #endregion
    }
}
