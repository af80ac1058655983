/*
 * Names the members of an add-partner-company basic-info view model as string constants equal to
 * their identifiers. For nine of the bindable names it also provides a PropertyPath, each newly
 * built from its constant on every read. Method names sit in the same Members region as property
 * and field names. They are plain strings, so which kind each constant names is not checked
 * anywhere in this class.
 */
using Cyvevia.Bureau.Integration.Common;
using Microsoft.Practices.ServiceLocation;
using Cyvevia.Bureau.Base.Modules.PartnerModule.Views;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata;
using System.Windows;
using Cyvevia.Bureau.Controls;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata
{
    public static class AddPartnerCompanyBasicInfoVMMetadata
    {
        #region Properties Path Expressions

        /// <summary>
        /// Each getter passes the constant's text unchanged to the PropertyPath constructor. A
        /// single name such as "Subject" yields a one-step path.
        /// </summary>
        public static System.Windows.PropertyPath SubjectPath { get { return new System.Windows.PropertyPath(Subject); } }
        public static System.Windows.PropertyPath ContactInfoVMBPath { get { return new System.Windows.PropertyPath(ContactInfoVMB); } }
        public static System.Windows.PropertyPath BasicDataVMBPath { get { return new System.Windows.PropertyPath(BasicDataVMB); } }
        public static System.Windows.PropertyPath OkClickedPath { get { return new System.Windows.PropertyPath(OkClicked); } }
        public static System.Windows.PropertyPath OkCommandPath { get { return new System.Windows.PropertyPath(OkCommand); } }
        public static System.Windows.PropertyPath CancelCommandPath { get { return new System.Windows.PropertyPath(CancelCommand); } }
        public static System.Windows.PropertyPath CanBeClosedPath { get { return new System.Windows.PropertyPath(CanBeClosed); } }
        public static System.Windows.PropertyPath PerformOnClosePath { get { return new System.Windows.PropertyPath(PerformOnClose); } }
        public static System.Windows.PropertyPath ReturnedOnClosePath { get { return new System.Windows.PropertyPath(ReturnedOnClose); } }
        #endregion

        #region Members
        /// <summary>
        /// subject has no path getter, and its text differs from Subject only by case. The two must
        /// not be swapped in lookups.
        /// </summary>
        public const string subject = "subject";
        public const string Subject = "Subject";
        public const string ContactInfoVMB = "ContactInfoVMB";
        public const string BasicDataVMB = "BasicDataVMB";
        /// <summary>
        /// OnSubjectChanged, ClearChildren and CloseWindow have no PropertyPath counterparts, only
        /// the string.
        /// </summary>
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string ClearChildren = "ClearChildren";
        public const string CloseWindow = "CloseWindow";
        /// <summary>
        /// The OKCommand... names use upper-case OK, while OkCommand and OkClicked use Ok. Each
        /// string must be matched with its exact casing.
        /// </summary>
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string OkClicked = "OkClicked";
        public const string OkCommand = "OkCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        #endregion
    }
}
