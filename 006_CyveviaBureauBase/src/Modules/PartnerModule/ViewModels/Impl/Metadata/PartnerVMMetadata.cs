/*
 * Names the members of a partner view model as string constants equal to their identifiers. It
 * gives PropertyPath getters for IsValid, PartnerB and ContactInfoVMB, each building a new
 * PropertyPath on every read.
 */
using Cyvevia.Bureau.Integration.Common;
using Microsoft.Practices.ServiceLocation;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata;
using System.Windows;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata
{
    public static class PartnerVMMetadata
    {
        #region Property Path Expression
        /// <summary>
        /// These getters read constants declared below. Declaration order does not matter for C#
        /// member references.
        /// </summary>
        public static System.Windows.PropertyPath IsValidPath { get { return new System.Windows.PropertyPath(IsValid); } }
        public static System.Windows.PropertyPath PartnerBPath { get { return new System.Windows.PropertyPath(PartnerB); } }
        public static System.Windows.PropertyPath ContactInfoVMBPath { get { return new System.Windows.PropertyPath(ContactInfoVMB); } }
        #endregion
        
        #region Members
        /// <summary>
        /// AfterPersonBSet is a name only and gets no PropertyPath.
        /// </summary>
        public const string AfterPersonBSet = "AfterPersonBSet";
        public const string IsValid = "IsValid";
        public const string PartnerB = "PartnerB";
        public const string ContactInfoVMB = "ContactInfoVMB";
        #endregion
    }
}
