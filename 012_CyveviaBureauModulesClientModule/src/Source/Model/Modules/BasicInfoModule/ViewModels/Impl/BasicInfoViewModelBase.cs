/*
 * Common base for basic-info view models: builds combo box view models for person types, category
 * types and offices from a factory resolved through the base Unity manager, and sets default
 * client-number settings (maximum length 50, editable, UseC5 off) that derived classes or callers
 * may change through the public setters.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl
{
    public class BasicInfoViewModelBase : ViewModelBase
    {
        public BasicInfoViewModelBase()
        {
            var comboVMFactory = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory> ();

            this.PersonTypes = comboVMFactory.GetComboBoxVM(ComboBoxType.PersonType);
            this.CategoryTypes = comboVMFactory.GetComboBoxVM(ComboBoxType.CategoryType);
            this.Offices = comboVMFactory.GetComboBoxVM(ComboBoxType.Office);

            ClientNumberMaxLength = 50;
            ClientNumberReadonly = false;
            UseC5 = false;
        }

        /// <summary>
        /// A null client or an Id of zero or less counts as new; e.g. Id 0 gives true, Id 12 gives
        /// false.
        /// </summary>
        public bool IsNewClient(Person client)
        {
            if (client !=null && client.Id > 0)
            {
                return false;
            }
            return true;
        }

        public INjComboVM PersonTypes { get; set; }
        public INjComboVM CategoryTypes { get; set; }
        public INjComboVM Offices {get;set;}
        public int ClientNumberMaxLength { get; set; }
        public bool ClientNumberReadonly { get; set; }

        public bool UseC5 { get; set; }
    }
}
