using Cyvevia.Bureau.Base.Modules.RapportManager.Services.Metadata;
using Cyvevia.Bureau.Base.Modules.RapportManager.Views.Metadata;
using Cyvevia.Bureau.Data.DataFacade;
using Cyvevia.Bureau.Data.Entity;
using Cyvevia.Bureau.Integration.Common;
using Cyvevia.Bureau.Integration.Common.Facades;
using Cyvevia.Bureau.Integration.Common.FacadeSite;
using Cyvevia.System;
using Cyvevia.System.Helpers;
using Cyvevia.System.Logging;
using Cyvevia.System.Mvvm;
using Microsoft.Practices.ServiceLocation;
using Log4Net = Cyvevia.System.Logging.LogMessage;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata;
using Cyvevia.Bureau.UiCommands.Metadata;
using System.Windows;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Impl.Servicing;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;
using Cyvevia.Bureau.Base.Modules.AdminAttachmentManagerModule.Services.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Member names of the partner view model. IsValid and ContactInfoVMB are spelled as in the
    /// person view model metadata, so a binding written against either resolves on both.
    /// </summary>
    public static class PartnerVMMetadata
    {
        #region Property Path Expression
        public static System.Windows.PropertyPath IsValidPath { get { return new System.Windows.PropertyPath(IsValid); } }
        public static System.Windows.PropertyPath PartnerBPath { get { return new System.Windows.PropertyPath(PartnerB); } }
        public static System.Windows.PropertyPath ContactInfoVMBPath { get { return new System.Windows.PropertyPath(ContactInfoVMB); } }
        #endregion
        
        #region Members
        /// <summary>
        /// Method name only, so there is no path for it.
        /// </summary>
        public const string AfterPersonBSet = "AfterPersonBSet";
        public const string IsValid = "IsValid";
        public const string PartnerB = "PartnerB";
        public const string ContactInfoVMB = "ContactInfoVMB";
        #endregion
    }
}
