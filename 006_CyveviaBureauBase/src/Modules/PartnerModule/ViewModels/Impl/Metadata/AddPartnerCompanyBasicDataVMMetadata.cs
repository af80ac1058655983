using Cyvevia.Bureau.Base.Modules.PartnerDataManager.Services;
using Cyvevia.Bureau.Data.DataFacade;
using Cyvevia.Bureau.Data.Entity;
using Cyvevia.Bureau.Integration.Common;
using Cyvevia.Bureau.Integration.Common.Facades;
using Cyvevia.Bureau.Integration.Common.FacadeSite;
using Cyvevia.System;
using Cyvevia.System.Logging;
using Cyvevia.System.Mvvm;
using Microsoft.Practices.ServiceLocation;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.CommonModule.Views;
using Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Modules.PartnerModule.Views;
using Cyvevia.Bureau.Data;
using Log4Net = Cyvevia.System.Logging.LogMessage;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Metadata;
using Cyvevia.Bureau.Base.Modules.PersonModule.Views;
using Cyvevia.Bureau.Modules.VersionManagerModule.Services;
using Cyvevia.Bureau.Base.Modules.PersonModule.Services.Metadata;
using System.Windows;
using Cyvevia.Bureau.UiCommands.Metadata;
using Cyvevia.Bureau.Base.Modules.AdminAttachmentManagerModule;
using Cyvevia.Bureau.Base.Modules.AdminAttachmentManagerModule.Services.Metadata;
using Cyvevia.Bureau.Base.FileMetadata.Common.UiCommands;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Member names of the company basic-data view model. The lower-case names are fields and the
    /// upper-case names are their bindable counterparts.
    /// </summary>
    public static class AddPartnerCompanyBasicDataVMMetadata
    {
        #region Properties Path Expressions

        /// <summary>
        /// The path is built from the PersonTypeFk constant below. A static getter can refer to a
        /// const declared later in the class.
        /// </summary>
        public static System.Windows.PropertyPath PersonTypeFkPath { get { return new System.Windows.PropertyPath(PersonTypeFk); } }
        public static System.Windows.PropertyPath SubjectPath { get { return new System.Windows.PropertyPath(Subject); } }
        #endregion

        #region Members
        /// <summary>
        /// This field name has no upper-case twin and no path, so nothing here makes it bindable.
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
